/*
 * Shows the visitor's saved favorites from their profile and lets them delete entries. After each
 * command the profile is saved and the page reloads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using TuanStu.Model;
using System.Web.UI.WebControls;

public partial class Favorites : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        if (!IsPostBack) {
            RepDataBind();
        }
    }
    private void RepDataBind() {
        ICollection<FavoriteInfo> list = Profile.FavoriteList.FavoriteItems;
        // With no favorites, the repeater is left unbound and the empty-tip label is shown.
        if (list.Count > 0) {
            RepFavoriteList.DataSource = list;
            RepFavoriteList.DataBind();
        } else {
            LabelEmptyTip.Visible = true;
        }
    }
    protected void CartItem_Command(object sender, CommandEventArgs e) {
        int id = int.Parse(e.CommandArgument.ToString());
        switch (e.CommandName) {
            case "Del":
                Profile.FavoriteList.Remove(id);
                break;
        }
        Profile.Save();
        RepDataBind();
        // Redirecting to the same URL makes the browser reload with a plain GET, so the list is
        // rebuilt from the saved profile. This also happens for command names other than Del.
        Response.Redirect(Request.Url.ToString());
    }
}
