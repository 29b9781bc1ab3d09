/*
 * Code-behind whose load handler is empty, so only the page markup renders.
 */
using System;

public partial class Contact : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
    }
}
