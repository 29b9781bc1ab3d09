# Shop, hotel, life and medium pages, and search, on the seed data.
has "a shop shows its details, shipping time, coupon and comments" "$(fetch 'Shop.aspx?id=1')" 川味小馆 东门外1号 30分钟 Images/coupon.jpg 小明 5分：很好吃 一般
has "a hotel lists its rooms on sale" "$(fetch 'Hotel.aspx?id=5')" 如家酒店 "href='Items.aspx?id=7'>标准间</a> ￥158" Images/coupon.jpg '!停售套房'
has "a life page lists its items" "$(fetch 'Life.aspx?id=4')" "href='Items.aspx?id=6'>洗衣服务"
has "a medium page lists its items" "$(fetch 'Medium.aspx?id=3')" "href='Items.aspx?id=5'>代寄快递"
ERROR_OPERATE="302 $SITE_URL/ErrorPage/ErrorOperate.aspx"
has "a shop page with a shop of another type, an unknown or no id goes to ErrorOperate" \
    "$(where 'Shop.aspx?id=5')|$(where 'Hotel.aspx?id=1')|$(where 'Life.aspx?id=3')|$(where 'Medium.aspx?id=99')|$(where Hotel.aspx)" \
    "$ERROR_OPERATE|$ERROR_OPERATE|$ERROR_OPERATE|$ERROR_OPERATE|$ERROR_OPERATE"

has "a search with two keywords finds items and shops" "$(fetch 'SearchResult.aspx?keywords=%E9%B1%BC+%E9%93%BA%E5%AD%90')" \
    "href='Items.aspx?id=1'>水煮鱼" "href='Shop.aspx?id=2'>零食铺子"
has "search skips items off sale and disabled shops" "$(fetch 'SearchResult.aspx?keywords=%E9%B8%A1+%E9%A5%AD%E5%BA%97')" 宫保鸡丁 '!停售鸡翅' '!关门饭店'
has "search with blank keywords finds nothing" "$(fetch 'SearchResult.aspx?keywords=+')" '!Items.aspx?id=' '!Shop.aspx?id='
has "search with no keywords goes to ErrorOperate" "$(where SearchResult.aspx)" "$ERROR_OPERATE"
