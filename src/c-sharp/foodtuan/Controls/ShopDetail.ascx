<%@ Control Language="C#" %>
<script runat="server">
    public bool showShippingTime;
    protected TuanStu.Model.ShopInfo shop;

    protected void Page_Load(object sender, EventArgs e) {
        shop = new TuanStu.BLL.Shop().GetShop(int.Parse(Request.QueryString["id"]));
    }
</script>
<h2><%= shop.Name %></h2>
<p>地址：<%= shop.Address %> 电话：<%= shop.Phone %></p>
<% if (showShippingTime) { %>
<p>送餐时间：<%= shop.ShippingTime %></p>
<% } %>
