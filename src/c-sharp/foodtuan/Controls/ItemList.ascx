<%@ Control Language="C#" %>
<script runat="server">
    public object DataSource { get; set; }

    protected void Page_Load(object sender, EventArgs e) {
        ItemRepeater.DataSource = DataSource;
        ItemRepeater.DataBind();
    }
</script>
<ul>
<asp:Repeater ID="ItemRepeater" runat="server"><ItemTemplate>
    <li><a href='Items.aspx?id=<%# Eval("ItemId") %>'><%# Eval("Name") %></a> ￥<%# Eval("Price", "{0:0.##}") %></li>
</ItemTemplate></asp:Repeater>
</ul>
