/*
 * Runs a keyword search on the keywords query value and hands the item and shop results to two
 * display controls. A request without keywords goes to the error page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using TuanStu.Search;
using TuanStu.Web;

public partial class SearchResult : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        if (Request.QueryString["keywords"] == null) {
            WebUtility.ReDirectToErrorOperate(this.Context);
            return;
        }
        var keywords = Request.QueryString["keywords"].Trim();
        // Splitting on single spaces leaves empty pieces wherever spaces repeat. These are
        // dropped, so "rice  noodle" gives two keywords.
        string[] temp = keywords.Split(' ');
        List<string> keywordlist = new List<string>();
        for (var i = 0; i < temp.Length; i++) {
            if (temp[i].Trim() != "") {
                keywordlist.Add(temp[i]);
            }
        }
        SearchInfo info = SearchHelper.Search(keywordlist.ToArray());
        ItemsDisplay.DataSource = info.Items;
        ShopsDisplay.DataSource = info.Shops;
    }
}
