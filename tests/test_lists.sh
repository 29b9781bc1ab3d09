# Home page, ad detail and the five shop lists, on the seed data.
HOME_PAGE=$(fetch "")
has "home shows the current top ads and the three blocks" "$HOME_PAGE" 'href="Ad.aspx?id=1"' 如家酒店周末特价 \
    "href='./FastEat.aspx'" "href='./Market.aspx'" "href='./Lifes.aspx'" 川味小馆午餐套餐 零食铺子满减 洗衣生活馆八折 "side_diancan.jpg"
has "an expired ad is not shown" "$HOME_PAGE" '!过期的零食促销'
has "an ad shows its shop link and dates" "$(fetch 'Ad.aspx?id=1')" 'href="Shop.aspx?id=1">川味小馆' 开业大酬宾 2026 2099 'src="Images/side_diancan.jpg"'
has "Ad.aspx with no or an unknown id goes to PageNotFound" "$(where Ad.aspx) $(where 'Ad.aspx?id=99')" \
    "302 $SITE_URL/ErrorPage/PageNotFound.aspx 302 $SITE_URL/ErrorPage/PageNotFound.aspx"

has "FastEat lists its enabled shops of every school" "$(fetch FastEat.aspx)" "href='Shop.aspx?id=1'>川味小馆" 二校食堂 '!关门饭店' 川味小馆开业大酬宾
has "Market lists its shops" "$(fetch Market.aspx)" "href='Shop.aspx?id=2'>零食铺子" '!川味小馆</a>'
has "Hotels lists its hotels with their scores" "$(fetch Hotels.aspx)" "href='Hotel.aspx?id=5'>如家酒店" 4星 width:92px '!二校宾馆' 川味小馆开业大酬宾
has "Mediums lists its shops" "$(fetch Mediums.aspx)" "href='Medium.aspx?id=3'>快递中介" 0星 '!暂无商家'
has "Lifes lists its shops" "$(fetch Lifes.aspx)" "href='Life.aspx?id=4'>洗衣生活馆"

has "the schoolId cookie narrows FastEat to that school" "$(curl -s -b schoolId=1 $SITE_URL/FastEat.aspx)" 川味小馆 '!二校食堂'
has "the SchoolId cookie narrows Hotels and Mediums to that school" \
    "$(curl -s -b SchoolId=2 $SITE_URL/Hotels.aspx) $(curl -s -b SchoolId=2 $SITE_URL/Mediums.aspx)" 二校宾馆 3星 '!Hotel.aspx?id=5' 暂无商家
