<%@ Page Title="操作错误" Language="C#" MasterPageFile="~/Site.Mobile.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>操作错误</h2>
    <p>操作有误，请返回重试。</p>
</asp:Content>
