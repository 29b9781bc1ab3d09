# The shared pages through the master page: its links, its search form and the content.
MASTER=('href="Default.aspx"' 'name="keywords"' 'href="ShoppingCart.aspx"')
has "About through the master" "$(fetch About.aspx)" 关于团学生 "${MASTER[@]}"
has "Contact through the master" "$(fetch Contact.aspx)" 联系我们 "${MASTER[@]}"
has "PageNotFound through the master" "$(fetch ErrorPage/PageNotFound.aspx)" 您访问的页面不存在 'href="../Default.aspx"'
has "ErrorOperate through the master" "$(fetch ErrorPage/ErrorOperate.aspx)" 操作有误 'href="../Default.aspx"'
