<%@ Control Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="TuanStu.BLL" %>
<script runat="server">
    public int shopId;
    protected decimal total;

    /// <summary>
    /// 购物车中的商品（设置了 shopId 时只列该店的）及合计
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        List<CartItem> lines = ((ProfileCommon)Context.Profile).ShoppingCart.Lines.FindAll(l => shopId == 0 || l.ShopId == shopId);
        foreach (CartItem line in lines) {
            total += line.Price * line.Quantity;
        }
        CartRepeater.DataSource = lines;
        CartRepeater.DataBind();
    }
</script>
<h3>购物车</h3>
<ul>
<asp:Repeater ID="CartRepeater" runat="server"><ItemTemplate>
    <li><%# Eval("Name") %> ￥<%# Eval("Price", "{0:0.##}") %> × <%# Eval("Quantity") %></li>
</ItemTemplate></asp:Repeater>
</ul>
<p>合计：￥<%= total.ToString("0.##") %> <a href="ShoppingCart.aspx">查看购物车</a></p>
