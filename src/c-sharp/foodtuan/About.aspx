<%@ Page Title="关于" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="About.aspx.cs" Inherits="About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>关于团学生</h2>
    <p>团学生是面向校园的订餐与团购网站：饿了点餐、零食小吃、本地生活、中介与酒店。</p>
</asp:Content>
