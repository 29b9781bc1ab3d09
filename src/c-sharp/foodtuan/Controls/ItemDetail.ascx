<%@ Control Language="C#" %>
<script runat="server">
    private TuanStu.Model.ItemInfo item;

    /// <summary>
    /// 页面 id 对应的商品，找不到时转到操作错误页
    /// </summary>
    public TuanStu.Model.ItemInfo Item {
        get {
            if (item == null) {
                int id;
                int.TryParse(Request.QueryString["id"], out id);
                item = new TuanStu.BLL.Item().GetItem(id);
                if (item == null) {
                    TuanStu.Web.WebUtility.ReDirectToErrorOperate(Context);
                }
            }
            return item;
        }
    }

    protected void AddFavorite_Click(object sender, EventArgs e) {
        ProfileCommon profile = (ProfileCommon)Context.Profile;
        profile.FavoriteList.Add(Item.ItemId, Item.Name);
        profile.Save();
    }
</script>
<h2><%= Item.Name %></h2>
<p>价格：￥<%= Item.Price.ToString("0.##") %></p>
<asp:Button ID="AddFavorite" runat="server" Text="加入收藏" OnClick="AddFavorite_Click" />
