/*
 * Lists the enabled Medium-type shops for the visitor's school, each with an average-score star
 * bar, next to a row of advertisements. On the first request, AdvertDataBind binds the ad repeater
 * and HotelDataBind fetches and filters the shops. Per-row handlers then turn each shop's average
 * comment score into a bar width and a label, and set each ad's link. The comment, shop and
 * advertisement helpers are fields shared by these methods.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TuanStu.BLL;
using TuanStu.Model;
using TuanStu.Web;

public partial class Mediums : System.Web.UI.Page {
    /// <summary>
    /// Each shop row overwrites this value, so after binding it holds the last row's average score.
    /// </summary>
    public float itemScore = 50;
    private Comment comment = new Comment();
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };

    public string shopType = "";

    private Advertisement advert = new Advertisement();
    private TuanStu.BLL.Shop shop = new TuanStu.BLL.Shop();

    protected void Page_Load(object sender, EventArgs e) {
        if (!IsPostBack) {
            AdvertDataBind();
            HotelDataBind();
        }
    }

    private void AdvertDataBind() {
        if (advert == null) {
            advert = new Advertisement();
        }
        this.RepAdvertList.DataSource = advert.GetAdvertisementsByPriority(10, 10, 6, false);
        this.RepAdvertList.DataBind();

    }
    private void HotelDataBind() {
        int id = 0;
        try {
            // A missing or non-numeric SchoolId cookie makes the parse throw, and the service area
            // falls back to 1.
            id = int.Parse(TuanStu.Web.WebUtility.GetCookies(this.Context, "SchoolId"));
        } catch {
            id = 1;
        }
        var srcShops = shop.GetShopByServiceAreaAndType(id, (int)ShopType.Medium);

        List<ShopInfo> enabledShops = new System.Collections.Generic.List<ShopInfo>();
        foreach (var t in srcShops) {
            if (t.Enable == true)
                enabledShops.Add(t);
        }

        // With no enabled shops, the repeater stays unbound and PanelItemIsNull keeps the
        // visibility set in markup.
        if (enabledShops.Count > 0) {
            this.PanelItemIsNull.Visible = false;
            this.HotelsRepeater.DataSource = enabledShops;
            this.HotelsRepeater.DataBind();
        }

    }
    protected void HotelsRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e) {

        // Recreated here if null, so the per-row score lookup below always has a helper.
        if (comment == null) {
            comment = new Comment();
        }

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
            //评分显示
            Label ShopScoreLabel = e.Item.FindControl("Label_Shop_Score") as System.Web.UI.WebControls.Label;
            Panel ShopStarPanel = e.Item.FindControl("Label_Shop_Star") as System.Web.UI.WebControls.Panel;
            ShopInfo shopInfo = (ShopInfo)e.Item.DataItem;
            itemScore = comment.GetAvgScore(shopInfo.ShopId, "hotel");
            // Scales a 0 to 5 score onto a 115-unit bar: a score of 2.5 gives 2.5 / 5 * 115 =
            // 57.5.
            float itemWidth = itemScore / 5f * 115;
            ShopStarPanel.Width = Unit.Parse(itemWidth.ToString());
            // The 0.# format keeps at most one decimal, so 4.25 shows as 4.3 and 3 shows as 3.
            ShopScoreLabel.Text = String.Format("{0}星", itemScore.ToString("0.#"));
        }

    }

    protected void RepAdvertList_ItemDataBound(object sender, RepeaterItemEventArgs e) {

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
            HyperLink link = (HyperLink)e.Item.FindControl("LINK_TO");
            AdvertisementInfo info = (AdvertisementInfo)e.Item.DataItem;

            // ShopTypeId must lie between 0 and 5 to index shopFlagName. The shopType field keeps
            // the last row's value.
            shopType = shopFlagName[info.ShopTypeId];


            link.NavigateUrl = String.Format("~/{0}.aspx?id={1}", shopType, info.ShopId);
            // This later assignment wins, so every ad links to its own Ad.aspx page.
            link.NavigateUrl = String.Format("~/Ad.aspx?id={0}", info.Id);
        }
    }
}
