/*
 * Shows one advertisement chosen by the id query value. Page_Load parses the id and sends a
 * missing or unparsable id to the not-found page. On the first request, AdDataBind loads the ad
 * and fills the shop link, body text, start and end dates and image.
 */
using System;
using System.Web;
using System.Web.UI;
using TuanStu.Model;
using TuanStu.BLL;

public partial class Ad : System.Web.UI.Page {


    /// <summary>
    /// Indexed by ShopTypeId to pick the target page name. Types 1 and 2 both map to Shop, so a
    /// type-5 ad for shop 12 links to ~/Hotel.aspx?id=12.
    /// </summary>
    private string[] shopFlagName = new string[] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };

    private int adId = 0;
    private Advertisement advert = new Advertisement();

    protected void Page_Load(object sender, EventArgs e) {
        try {
            adId = int.Parse(Request.QueryString["id"]);
        }
        catch {
            Response.Redirect("~/ErrorPage/PageNotFound.aspx");
        }


        if (!IsPostBack) {
            AdDataBind();
        }
    }

    private void AdDataBind() {
        // An id of 0 skips the lookup and leaves every control empty.
        if (adId != 0) {
            AdvertisementInfo info = advert.GetAdvertisement(adId);
            if (info == null) {
                Response.Redirect("~/ErrorPage/PageNotFound.aspx");
            }
            // ShopTypeId must lie between 0 and 5, or this lookup throws.
            string shopType = shopFlagName[info.ShopTypeId];
            this.LINK_TO.NavigateUrl = String.Format("~/{0}.aspx?id={1}", shopType, info.ShopId);
            this.LINK_TO.Text = info.ShopName;

            this.LabelBody.Text = info.Detail;
            this.LabelStartTime.Text = info.Datetime.ToShortDateString();
            this.LabelEndTime.Text = info.EndDatetime.ToShortDateString();
            ADPageImage.ImageUrl = info.Image;
        }
    }


}
