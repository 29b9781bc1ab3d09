<%@ Page Title="搜索结果" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="SearchResult.aspx.cs" Inherits="SearchResult" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3>商品</h3>
    <uc:ItemList ID="ItemsDisplay" runat="server" />
    <h3>商家</h3>
    <uc:ShopList ID="ShopsDisplay" runat="server" />
</asp:Content>
