<%@ Page Title="页面不存在" Language="C#" MasterPageFile="~/Site.Mobile.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>页面不存在</h2>
    <p>您访问的页面不存在。</p>
</asp:Content>
