/*
 * Detail page for one life-service shop, named by the id query value. Validate loads the shop and
 * passes its coupon URL to CouponPanel. It sends the visitor to the error page if the id is
 * missing or unparsable, the lookup throws, or the shop's type is not Life. RoomsDataBind then
 * gives LifeList only the items whose Status is true.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using TuanStu.BLL;
using TuanStu.Web;

public partial class Life : System.Web.UI.Page {
    public void Validate() {
        try {
            int id = int.Parse(Request.QueryString["id"].Trim());
            var shop = new TuanStu.BLL.Shop();
            var shopInfo = shop.GetShop(id);
            CouponPanel.CouponUrl = shopInfo.CouponUrl;
            // The coupon URL is already assigned before this check, so it is set even for a shop
            // of another type.
            if (shopInfo.ShopTypeId != (int)ShopType.Life) {
                throw new Exception();
            }
        } catch {
            WebUtility.ReDirectToErrorOperate(this.Context);
        }
    }

    public void RoomsDataBind() {
        int id = int.Parse(Request.QueryString["id"].Trim());
        TuanStu.BLL.Item item = new TuanStu.BLL.Item();
        var lst = item.GetItemsByShop(id);

        List<TuanStu.Model.ItemInfo> enabledItems = new System.Collections.Generic.List<TuanStu.Model.ItemInfo>();
        foreach (var roominfo in lst) {
            if (roominfo.Status == true)
                enabledItems.Add(roominfo);
        }

        // Only DataSource is set; this class makes no DataBind call.
        LifeList.DataSource = enabledItems;
    }

    protected void Page_Load(object sender, EventArgs e) {
        if (!IsPostBack) {
            Validate();
            RoomsDataBind();
        }
    }
}
