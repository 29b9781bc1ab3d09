<%@ Control Language="C#" %>
<script runat="server">
    public string CouponUrl { get; set; }
</script>
<% if (!string.IsNullOrEmpty(CouponUrl)) { %>
<div><img src='<%= CouponUrl %>' alt="优惠券" /></div>
<% } %>
