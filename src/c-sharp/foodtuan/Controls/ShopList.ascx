<%@ Control Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="TuanStu.Model" %>
<script runat="server">
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };
    public int SchoolId { get; set; }
    public int ShopTypeId { get; set; }
    public IList<ShopInfo> DataSource { get; set; }

    protected void Page_Load(object sender, EventArgs e) {
        if (DataSource == null) {
            DataSource = new List<ShopInfo>();
            foreach (ShopInfo shop in new TuanStu.BLL.Shop().GetShopByServiceAreaAndType(SchoolId, ShopTypeId)) {
                if (shop.Enable) {
                    DataSource.Add(shop);
                }
            }
        }
        ShopRepeater.DataSource = DataSource;
        ShopRepeater.DataBind();
    }
</script>
<ul>
<asp:Repeater ID="ShopRepeater" runat="server"><ItemTemplate>
    <li><a href='<%# shopFlagName[(int)Eval("ShopTypeId")] %>.aspx?id=<%# Eval("ShopId") %>'><%# Eval("Name") %></a> <%# Eval("Address") %> <%# Eval("Phone") %></li>
</ItemTemplate></asp:Repeater>
</ul>
