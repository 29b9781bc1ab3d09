<%@ Page Title="广告" Language="C#" MasterPageFile="~/Site.Mobile.Master" AutoEventWireup="true" CodeFile="Ad.aspx.cs" Inherits="Ad" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:HyperLink ID="LINK_TO" runat="server" /></h2>
    <asp:Image ID="ADPageImage" runat="server" />
    <p><asp:Label ID="LabelBody" runat="server" /></p>
    <p>活动时间：<asp:Label ID="LabelStartTime" runat="server" /> 至 <asp:Label ID="LabelEndTime" runat="server" /></p>
</asp:Content>
