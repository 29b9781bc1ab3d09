/*
 * Reads a cookie's value, or null when the cookie is absent, and sends the user to the operation
 * error page.
 */
using System.Web;

namespace TuanStu.Web {
    public static class WebUtility {
        public static string GetCookies(HttpContext context, string name) {
            HttpCookie cookie = context.Request.Cookies[name];
            return cookie == null ? null : cookie.Value;
        }

        /// <summary>
        /// 转到操作错误页并结束响应
        /// </summary>
        public static void ReDirectToErrorOperate(HttpContext context) {
            // Passing true ends the response, so code after this call does not run.
            context.Response.Redirect("~/ErrorPage/ErrorOperate.aspx", true);
        }
    }
}
