/*
 * Builds the home page from advertisements. On the first request, AdvertDataBind fills the top ad
 * repeater with a configurable number of ads. AdvertDataBind2 then sets up three section displays
 * holding six FastEat, Shop and Life ads each. RepAdvertList_ItemDataBound links each top ad to
 * its own Ad.aspx page. Both data methods share the advert helper field.
 */
using System;
using System.Configuration;
using System.Web.UI.WebControls;
using TuanStu.BLL;
using TuanStu.Model;

public partial class _Default : System.Web.UI.Page {
    private Advertisement advert = new Advertisement();
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };

    public string shopType = "";

    protected void Page_Load( object sender, EventArgs e ) {
        if ( !IsPostBack ) {
            AdvertDataBind();
            AdvertDataBind2();
        }
    }
    private void AdvertDataBind() {
        if ( advert == null ) {
            advert = new Advertisement();
        }
        var count = 0;
        // A missing or non-numeric HomeTopAdvertCount setting makes TryParse fail, so the count
        // falls back to 6.
        if ( !int.TryParse(
         ConfigurationManager.AppSettings["HomeTopAdvertCount"]
         , out count ) ) {
            count = 6;
        }

        this.RepAdvertList.DataSource = advert.GetAdvertisementsByPriority( 10, 10, count, false );
        this.RepAdvertList.DataBind();
    }

    /// <summary>
    /// Uses advert without a null check. Page_Load calls AdvertDataBind first, and that method
    /// recreates the helper if it is null.
    /// </summary>
    private void AdvertDataBind2() {
        CanYinIndexPageAdvertisementDisplay.Title = "饿了点餐";
        // SideBarColor is given a CSS url() background value rather than a color name.
        CanYinIndexPageAdvertisementDisplay.SideBarColor = "url('Images/side_diancan.jpg')";
        CanYinIndexPageAdvertisementDisplay.TitleUrl = "./FastEat.aspx";
        // Each section requests up to six ads of one shop type, with the same 5 and 9 arguments.
        CanYinIndexPageAdvertisementDisplay.Advertisments =
            advert.GetAdvertisementsByPriorityAndType( 5, 9, (int)ShopType.FastEat, 6, false );

        MarketIndexPageAdvertisementDisplay.Title = "零食小吃";
        MarketIndexPageAdvertisementDisplay.SideBarColor = "url('Images/side_eat.jpg')";
        MarketIndexPageAdvertisementDisplay.TitleUrl = "./Market.aspx";
        MarketIndexPageAdvertisementDisplay.Advertisments =
            advert.GetAdvertisementsByPriorityAndType( 5, 9, (int)ShopType.Shop, 6, false );

        BenDiIndexPageAdvertisementDisplay.Title = "本地生活";
        BenDiIndexPageAdvertisementDisplay.SideBarColor = "url('Images/side_life.jpg')";
        BenDiIndexPageAdvertisementDisplay.TitleUrl = "./Lifes.aspx";
        BenDiIndexPageAdvertisementDisplay.Advertisments =
            advert.GetAdvertisementsByPriorityAndType( 5, 9, (int)ShopType.Life, 6, false );
    }


    protected void RepAdvertList_ItemDataBound( object sender, RepeaterItemEventArgs e ) {

        if ( e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem ) {
            HyperLink link = (HyperLink)e.Item.FindControl( "LINK_TO" );
            AdvertisementInfo info = (AdvertisementInfo)e.Item.DataItem;

            // ShopTypeId must lie between 0 and 5 to index shopFlagName. The shopType field keeps
            // the last row's value.
            shopType = shopFlagName[info.ShopTypeId];


            link.NavigateUrl = String.Format( "~/{0}.aspx?id={1}", shopType, info.ShopId );
            // This replaces the shop link just set, so each top ad ends up linking to its own
            // page, e.g. ~/Ad.aspx?id=3.
            link.NavigateUrl = String.Format( "~/Ad.aspx?id={0}", info.Id );
        }
    }
}
