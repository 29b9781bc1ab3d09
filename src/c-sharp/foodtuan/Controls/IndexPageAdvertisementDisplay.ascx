<%@ Control Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="TuanStu.Model" %>
<script runat="server">
    public string Title { get; set; }
    public string SideBarColor { get; set; }
    public string TitleUrl { get; set; }
    public IList<AdvertisementInfo> Advertisments { get; set; }

    protected void Page_Load(object sender, EventArgs e) {
        AdRepeater.DataSource = Advertisments;
        AdRepeater.DataBind();
    }
</script>
<div>
    <h3 style="background: <%= SideBarColor %>"><a href='<%= TitleUrl %>'><%= Title %></a></h3>
    <ul>
    <asp:Repeater ID="AdRepeater" runat="server"><ItemTemplate>
        <li><a href='Ad.aspx?id=<%# Eval("Id") %>'><%# Eval("Detail") %></a></li>
    </ItemTemplate></asp:Repeater>
    </ul>
</div>
