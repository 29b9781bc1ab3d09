/*
 * On the first request this page fills the advertisement repeater and a repeater of enabled
 * Life-type shops for the school taken from a cookie. While each row binds, it is decorated: shop
 * rows get a star bar width and a score label from the average comment score, and advert rows get
 * their link URL. The itemScore and shopType fields are overwritten on every row, so after binding
 * they only hold the last row's values.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TuanStu.BLL;
using TuanStu.Model;

public partial class Lifes : Page
{
    /// <summary>
    /// The initial 50 is replaced as soon as the first shop row binds.
    /// </summary>
    public float itemScore = 50;
    private Comment comment = new Comment();


    /// <summary>
    /// Indexed directly by an advertisement's ShopTypeId: ids 1 and 2 both give "Shop", 4 gives
    /// "Life", and an id outside 0 to 5 throws IndexOutOfRangeException.
    /// </summary>
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };
    public string shopType = "";

    #region 页面初始化函数
    Advertisement advert = new Advertisement();
    TuanStu.BLL.Shop shop = new TuanStu.BLL.Shop();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the initial request; postbacks do not rebind either repeater
        // here.
        if (!IsPostBack)
        {
            AdvertDataBind();
            HotelDataBind();
        }
    }
    #endregion
    #region 数据绑定页面
    /// <summary>
    /// 公告绑定到广告栏
    /// </summary>
    private void AdvertDataBind()
    {
        if (advert == null)
        {
            advert = new Advertisement();
        }

        RepAdvertList.DataSource = advert.GetAdvertisementsByPriority(10, 10, 6, false);
        RepAdvertList.DataBind();
    }

    /// <summary>
    /// 酒店绑定
    /// </summary>
    private void HotelDataBind()
    {
        int schoolId = 0;
        try
        {
            // A missing cookie, non-numeric text or an overflowing number all land in the catch
            // and fall back to school 1.
            schoolId = int.Parse(TuanStu.Web.WebUtility.GetCookies(Context, "SchoolId"));
        }
        catch
        {
            schoolId = 1;
        }
        IList<ShopInfo> shopHotel = shop.GetShopByServiceAreaAndType(schoolId, (int)ShopType.Life);
        List<ShopInfo> item = new List<ShopInfo>();
        // Disabled shops are skipped, and the order the service returned is kept.
        foreach (var shopItem in shopHotel)
        {
            if (shopItem.Enable)
            {
                item.Add(shopItem);
            }
        }
        // With no enabled shop left, the repeater is not bound and PanelItemIsNull keeps the
        // visibility set in the markup.
        if (item.Count > 0)
        {
            PanelItemIsNull.Visible = false;
            HotelsRepeater.DataSource = item;
            HotelsRepeater.DataBind();
        }
    }
    #endregion
    #region 控件事件处理函数
    protected void HotelsRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (comment == null)
        {
            comment = new Comment();
        }
        // Header, footer and separator rows carry no DataItem, so only item and alternating rows
        // are processed.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            Label LabelScore = e.Item.FindControl("Label_Shop_Score") as Label;
            Panel LabelStar = e.Item.FindControl("Label_Shop_Star") as Panel;
            ShopInfo item = (ShopInfo)e.Item.DataItem;

            #region 商家评分
            itemScore = comment.GetAvgScore(item.ShopId, "hotel");

            // The score is scaled linearly to a 115-unit bar at 5 stars, e.g. a score of 4 gives 4
            // / 5 * 115 = 92.
            float val = itemScore / 5 * 115;
            LabelStar.Width = Unit.Parse(val.ToString());
            // The "0.#" format drops a trailing zero, so 4.0 shows "4星" and 3.46 shows "3.5星".
            LabelScore.Text = string.Format("{0}星", itemScore.ToString("0.#"));
            #endregion

        }
    }

    protected void RepAdvertList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HyperLink linkTo = (HyperLink)e.Item.FindControl("LINK_TO");
            AdvertisementInfo item = (AdvertisementInfo)e.Item.DataItem;
            shopType = shopFlagName[item.ShopTypeId];
            linkTo.NavigateUrl = string.Format("~/{0}.aspx?id={1}", shopType, item.ShopId);
            // This is assigned last, so the row renders the Ad.aspx link built from the
            // advertisement id.
            linkTo.NavigateUrl = string.Format("~/Ad.aspx?id={0}", item.Id);
        }
    }

    #endregion
}
