<%@ Page Title="首页" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="_Default.aspx.cs" Inherits="_Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <ul>
    <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound"><ItemTemplate>
        <li><asp:HyperLink ID="LINK_TO" runat="server" Text='<%# Eval("Detail") %>' /></li>
    </ItemTemplate></asp:Repeater>
    </ul>
    <uc:IndexPageAdvertisementDisplay ID="CanYinIndexPageAdvertisementDisplay" runat="server" />
    <uc:IndexPageAdvertisementDisplay ID="MarketIndexPageAdvertisementDisplay" runat="server" />
    <uc:IndexPageAdvertisementDisplay ID="BenDiIndexPageAdvertisementDisplay" runat="server" />
</asp:Content>
