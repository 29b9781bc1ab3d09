/*
 * Lists fast-food shops for the visitor's school above a row of advertisements. On the first
 * request, AdvertDataBind binds the ad repeater. SetShopListInfo then passes the school id and
 * shop type to the ShopList control, which does the listing itself. RepAdvertList_ItemDataBound
 * runs once per ad row to set its link.
 */
using System;
using System.Web.UI.WebControls;
using TuanStu.BLL;
using TuanStu.Model;
using TuanStu.Web;

public partial class FastEat : System.Web.UI.Page {
    /// <summary>
    /// Passed to ShopList as the shop type to list.
    /// </summary>
    private const int SHOP_CANYIN_ID = 1;
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };

    public string shopType = "";

    private Advertisement advert = new Advertisement();

    protected void Page_Load( object sender, EventArgs e ) {
        if ( !IsPostBack ) {
            AdvertDataBind();
            SetShopListInfo();
        }

    }

    private void SetShopListInfo() {

        var schoolIdString = WebUtility.GetCookies(this.Context, "schoolId");
        // A missing or empty schoolId cookie becomes -1, and a non-numeric value makes int.Parse
        // throw.
        var schoolId = string.IsNullOrEmpty( schoolIdString ) ? -1 : int.Parse( schoolIdString );
        ShopList.SchoolId = schoolId;
        ShopList.ShopTypeId = SHOP_CANYIN_ID;
    }

    private void AdvertDataBind() {
        if ( advert == null ) {
            advert = new Advertisement();
        }
        this.RepAdvertList.DataSource = advert.GetAdvertisementsByPriority( 10, 10, 6, false );
        this.RepAdvertList.DataBind();

    }

    protected void RepAdvertList_ItemDataBound( object sender, RepeaterItemEventArgs e ) {

        if ( e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem ) {
            HyperLink link = (HyperLink)e.Item.FindControl( "LINK_TO" );
            AdvertisementInfo info = (AdvertisementInfo)e.Item.DataItem;

            // ShopTypeId must lie between 0 and 5 to index shopFlagName. The public shopType field
            // keeps the last row's value.
            shopType = shopFlagName[info.ShopTypeId];


            link.NavigateUrl = String.Format( "~/{0}.aspx?id={1}", shopType, info.ShopId );
            // This assignment replaces the one above, so each ad finally links to its own Ad.aspx
            // page, e.g. ~/Ad.aspx?id=7.
            link.NavigateUrl = String.Format( "~/Ad.aspx?id={0}", info.Id );
        }
    }
}
