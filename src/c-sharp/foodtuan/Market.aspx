<%@ Page Title="零食小吃" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Market.aspx.cs" Inherits="Market" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <ul>
    <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound"><ItemTemplate>
        <li><asp:HyperLink ID="LINK_TO" runat="server" Text='<%# Eval("Detail") %>' /></li>
    </ItemTemplate></asp:Repeater>
    </ul>
    <uc:ShopList ID="ShopList" runat="server" />
</asp:Content>
