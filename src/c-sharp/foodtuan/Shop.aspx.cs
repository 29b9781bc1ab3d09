/*
 * Detail page for a Shop or FastEat shop, named by the id query value. A bad id, a failed lookup
 * or any other shop type sends the visitor to the error page. Otherwise the page's Comment control
 * is set to shop comments and ShopDetail shows shipping time.
 */
using System;
using System.Web;
using System.Web.UI;
using TuanStu.BLL;
using TuanStu.Web;

public partial class Shop : System.Web.UI.Page {
    private TuanStu.BLL.Shop shop = new TuanStu.BLL.Shop();
    protected void Page_Load(object sender, EventArgs e) {
        try {
            int id = int.Parse(Request.QueryString["id"].Trim());
            var shopInfo = shop.GetShop(id);
            CouponPanel.CouponUrl = shopInfo.CouponUrl;
            // Both Shop and FastEat shops share this page.
            if (!(shopInfo.ShopTypeId == (int)ShopType.Shop || shopInfo.ShopTypeId == (int)ShopType.FastEat)) {
                WebUtility.ReDirectToErrorOperate(this.Context);
            }

        } catch {
            WebUtility.ReDirectToErrorOperate(this.Context);
            return;
        }
        Comment.commentType = "shop";
        ShopDetail.showShippingTime = true;
    }
}
