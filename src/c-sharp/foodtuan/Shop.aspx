<%@ Page Title="商家" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Shop.aspx.cs" Inherits="Shop" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail ID="ShopDetail" runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:CommentList ID="Comment" runat="server" />
</asp:Content>
