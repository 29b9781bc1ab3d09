/*
 * Adds a product from the query string to the profile cart during PreInit and then redirects,
 * while the clear button empties the cart only for signed-in users.
 */
using System;
using System.Web.UI;
using TuanStu.BLL;

public partial class ShoppingCart : Page
{
    #region 添加商品至购物车中
    /// <summary>
    /// 添加商品至购物车中
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (!IsPostBack
            && Request.QueryString["item"] != null)
        {
            // Non-numeric text throws here, and ids of zero or less are ignored.
            int ProductId = int.Parse(Request.QueryString["item"]);
            if (ProductId > 0)
            {
                Profile.ShoppingCart.Add(ProductId, 1);
                Profile.Save();
                // Redirecting to the bare URL drops the item parameter, so a refresh does not add
                // the product again.
                Response.Redirect("~/ShoppingCart.aspx", true);
            }
        }
    }
    #endregion
    #region 控件事件处理函数
    protected void clear_shoppingcart_Click(object sender, EventArgs e)
    {
        if (User.Identity.IsAuthenticated)
        {
            Profile.ShoppingCart.Clear();
            Profile.Save();
            Response.Redirect(Request.Url.ToString());
        }
        else
        {
            Response.Redirect("~/Account/Login.aspx", true);

        }
    }
    #endregion

}
