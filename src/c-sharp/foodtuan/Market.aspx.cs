/*
 * On the first request this page fills the advertisement repeater and configures the ShopList
 * control with a school id read from a cookie and the fixed market shop type. Advert rows get
 * their link URL while they bind. ShopList only receives properties here; the page never binds it
 * directly.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TuanStu.BLL;
using TuanStu.Web;
using TuanStu.Model;

public partial class Market : System.Web.UI.Page
{
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };
    public string shopType = "";

    #region 业务实体类型实例化
    private Advertisement advert = new Advertisement();
    private const int ID_MARKET = 2;
    #endregion

    #region 页面初始化函数
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            AdvertDataBind();

            SetShopListInfo();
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
    /// 设置店铺列表组件的属性，从cookies中取得schoolId 
    /// </summary>
    private void SetShopListInfo()
    {
        string schoolCookie = TuanStu.Web.WebUtility.GetCookies(Context, "schoolId");
        // An absent or empty cookie gives -1, while non-numeric text makes int.Parse throw a
        // FormatException that nothing here catches.
        int schoolId = string.IsNullOrEmpty(schoolCookie) ? -1 : int.Parse(schoolCookie);

        ShopList.SchoolId = schoolId;
        ShopList.ShopTypeId = ID_MARKET;

    }
    #endregion



    protected void RepAdvertList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HyperLink linkTo = (HyperLink)e.Item.FindControl("LINK_TO");
            AdvertisementInfo item = (AdvertisementInfo)e.Item.DataItem;
            // ShopTypeId indexes shopFlagName directly, so a value outside 0 to 5 throws
            // IndexOutOfRangeException.
            shopType = shopFlagName[item.ShopTypeId];
            linkTo.NavigateUrl = string.Format("~/{0}.aspx?id={1}", shopType, item.ShopId);
            // This assignment runs last, so it decides the URL the row renders.
            linkTo.NavigateUrl = string.Format("~/Ad.aspx?id={0}", item.Id);
        }
    }
}
