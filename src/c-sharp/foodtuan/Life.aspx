<%@ Page Title="本地生活" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Life.aspx.cs" Inherits="Life" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ItemList ID="LifeList" runat="server" />
</asp:Content>
