<%@ Page Title="中介" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Medium.aspx.cs" Inherits="Medium" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ItemList ID="MediumList" runat="server" />
</asp:Content>
