<%@ Page Title="饿了点餐" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="FastEat.aspx.cs" Inherits="FastEat" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <ul>
    <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound"><ItemTemplate>
        <li><asp:HyperLink ID="LINK_TO" runat="server" Text='<%# Eval("Detail") %>' /></li>
    </ItemTemplate></asp:Repeater>
    </ul>
    <uc:ShopList ID="ShopList" runat="server" />
</asp:Content>
