<%@ Page Title="购物车" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="ShoppingCart.aspx.cs" Inherits="ShoppingCart" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShoppingCart runat="server" />
    <asp:Button ID="clear_shoppingcart" runat="server" Text="清空购物车" OnClick="clear_shoppingcart_Click" />
</asp:Content>
