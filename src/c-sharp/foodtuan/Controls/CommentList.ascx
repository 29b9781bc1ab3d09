<%@ Control Language="C#" %>
<script runat="server">
    public string commentType;

    protected void Page_Load(object sender, EventArgs e) {
        CommentRepeater.DataSource = new TuanStu.BLL.Comment().GetComments(int.Parse(Request.QueryString["id"]), commentType);
        CommentRepeater.DataBind();
    }
</script>
<h3>评论</h3>
<ul>
<asp:Repeater ID="CommentRepeater" runat="server"><ItemTemplate>
    <li><%# Eval("UserName") %> <%# Eval("Score") %>分：<%# Eval("Content") %> <%# Eval("Datetime", "{0:yyyy-MM-dd}") %></li>
</ItemTemplate></asp:Repeater>
</ul>
