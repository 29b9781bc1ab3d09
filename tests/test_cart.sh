# Item page, shopping cart, favourites and sign-in, each across requests with one visitor's cookies.
ITEM_PAGE=$(fetch 'Items.aspx?id=1')
has "an item page shows the item, its comments and the cart for a shop item" "$ITEM_PAGE" 水煮鱼 ￥28 鱼很新鲜 'href="ShoppingCart.aspx?item=1"' 合计
has "a hotel item has no cart" "$(fetch 'Items.aspx?id=7')" 标准间 '!ShoppingCart.aspx?item=' '!合计'
has "Items.aspx with an unknown id goes to ErrorOperate" "$(where 'Items.aspx?id=99')" "302 $SITE_URL/ErrorPage/ErrorOperate.aspx"

where 'ShoppingCart.aspx?item=1' >/dev/null
where 'ShoppingCart.aspx?item=4' >/dev/null
where 'ShoppingCart.aspx?item=99' >/dev/null
has "two adds show two lines and their total" "$(fetch ShoppingCart.aspx)" '水煮鱼 ￥28 × 1' '薯片 ￥5.5 × 1' '合计：￥33.5' '!<li> ￥'
where 'ShoppingCart.aspx?item=1' >/dev/null
has "adding an item again raises its quantity" "$(fetch ShoppingCart.aspx)" '水煮鱼 ￥28 × 2' '合计：￥61.5'
has "the item page's cart shows that shop's lines" "$(fetch 'Items.aspx?id=1')" '水煮鱼 ￥28 × 2' '!薯片' '合计：￥56'

has "clearing while signed out goes to the login page and keeps the cart" \
    "$(postback ShoppingCart.aspx 'ctl00$MainContent$clear_shoppingcart=清空购物车') $(fetch ShoppingCart.aspx)" \
    "302 $SITE_URL/Account/Login.aspx" '合计：￥61.5'
LOGIN=('ctl00$MainContent$LoginForm$UserName=tuanstu' 'ctl00$MainContent$LoginForm$LoginButton=登录')
has "a wrong password does not sign in" "$(postback Account/Login.aspx "${LOGIN[@]}" 'ctl00$MainContent$LoginForm$Password=wrong')" 用户名或密码错误 '!302'
has "the right account signs in" "$(postback Account/Login.aspx "${LOGIN[@]}" 'ctl00$MainContent$LoginForm$Password=tuanstu123')" "302 $SITE_URL/ShoppingCart.aspx"
where 'ShoppingCart.aspx?item=2' >/dev/null
has "a signed-in user clears the cart" "$(fetch ShoppingCart.aspx) $(postback ShoppingCart.aspx 'ctl00$MainContent$clear_shoppingcart=清空购物车') $(fetch ShoppingCart.aspx)" \
    '宫保鸡丁 ￥18 × 1' '302' '合计：￥0'

has "an empty favourites list shows the tip" "$(fetch Favorites.aspx)" 收藏夹是空的
ADD_FAVORITE='ctl00$MainContent$ItemDetail$AddFavorite=加入收藏'
postback 'Items.aspx?id=1' "$ADD_FAVORITE" >/dev/null
postback 'Items.aspx?id=4' "$ADD_FAVORITE" >/dev/null
FAVORITES=$(fetch Favorites.aspx)
has "favourites list what was added" "$FAVORITES" 'href="Items.aspx?id=1">水煮鱼' 'href="Items.aspx?id=4">薯片' '!收藏夹是空的'
DELETE=$(grep -o "__doPostBack(&#39;[^&]*&#39;" <<<"$FAVORITES" | head -1 | sed 's/__doPostBack(&#39;//; s/&#39;//')
has "favourites lose what was deleted" "$(postback Favorites.aspx "__EVENTTARGET=$DELETE") $(fetch Favorites.aspx)" 302 '!水煮鱼' 薯片
