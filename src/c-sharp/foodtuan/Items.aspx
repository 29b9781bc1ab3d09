<%@ Page Title="商品" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Items.aspx.cs" Inherits="Items" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ItemDetail ID="ItemDetail" runat="server" />
    <% if (showShoppingCart) { %>
    <p><a href="ShoppingCart.aspx?item=<%= ItemDetail.Item.ItemId %>">加入购物车</a></p>
    <uc:ShoppingCart ID="ShoppingCart" runat="server" />
    <% } %>
    <uc:CommentList ID="CommentList" runat="server" />
</asp:Content>
