<%@ Page Title="中介" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Mediums.aspx.cs" Inherits="Mediums" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <ul>
    <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound"><ItemTemplate>
        <li><asp:HyperLink ID="LINK_TO" runat="server" Text='<%# Eval("Detail") %>' /></li>
    </ItemTemplate></asp:Repeater>
    </ul>
    <asp:Panel ID="PanelItemIsNull" runat="server">暂无商家</asp:Panel>
    <asp:Repeater ID="HotelsRepeater" runat="server" OnItemDataBound="HotelsRepeater_ItemDataBound"><ItemTemplate>
        <div>
            <a href='Medium.aspx?id=<%# Eval("ShopId") %>'><%# Eval("Name") %></a> <%# Eval("Address") %>
            <asp:Panel ID="Label_Shop_Star" runat="server" BackColor="Orange" Height="10" /><asp:Label ID="Label_Shop_Score" runat="server" />
        </div>
    </ItemTemplate></asp:Repeater>
</asp:Content>
