<%@ Page Title="联系我们" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Contact.aspx.cs" Inherits="Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>联系我们</h2>
    <p>邮箱：service@tuanstu.example</p>
</asp:Content>
