<%@ Page Title="收藏夹" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Favorites.aspx.cs" Inherits="Favorites" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Label ID="LabelEmptyTip" runat="server" Visible="false" Text="收藏夹是空的" />
    <ul>
    <asp:Repeater ID="RepFavoriteList" runat="server"><ItemTemplate>
        <li><a href="Items.aspx?id=<%# Eval("Id") %>"><%# Eval("Name") %></a>
            <asp:LinkButton runat="server" Text="删除" CommandName="Del" CommandArgument='<%# Eval("Id") %>' OnCommand="CartItem_Command" /></li>
    </ItemTemplate></asp:Repeater>
    </ul>
</asp:Content>
