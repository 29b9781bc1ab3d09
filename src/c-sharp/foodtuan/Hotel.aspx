<%@ Page Title="酒店" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Hotel.aspx.cs" Inherits="Hotel" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ItemList ID="RoomList" runat="server" />
</asp:Content>
