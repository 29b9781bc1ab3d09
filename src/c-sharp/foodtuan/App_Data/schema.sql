CREATE TABLE ShopType (Id INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE Shop (ShopId INTEGER PRIMARY KEY, ShopTypeId INTEGER, Name TEXT, Address TEXT, Phone TEXT, ShippingTime TEXT, CouponUrl TEXT, Enable BOOLEAN);
CREATE TABLE ServiceArea (ShopId INTEGER, SchoolId INTEGER);
CREATE TABLE Item (ItemId INTEGER PRIMARY KEY, ShopId INTEGER, Name TEXT, Price REAL, Status BOOLEAN);
CREATE TABLE Comment (Id INTEGER PRIMARY KEY, TargetId INTEGER, Type TEXT, UserName TEXT, Content TEXT, Score INTEGER, Datetime DATETIME);
CREATE TABLE Advertisement (Id INTEGER PRIMARY KEY, ShopId INTEGER, Detail TEXT, Image TEXT, Priority INTEGER, Datetime DATETIME, EndDatetime DATETIME);
CREATE TABLE Profile (UserName TEXT, Name TEXT, Value TEXT, PRIMARY KEY (UserName, Name));

INSERT INTO ShopType VALUES (1, 'shop'), (2, 'market'), (3, 'medium'), (4, 'life'), (5, 'hotel');
INSERT INTO Shop VALUES
 (1, 1, '川味小馆', '东门外1号', '11111111', '30分钟', 'Images/coupon.jpg', 1),
 (2, 2, '零食铺子', '北门2号', '22222222', '1小时', '', 1),
 (3, 3, '快递中介', '西门3号', '33333333', '', '', 1),
 (4, 4, '洗衣生活馆', '南门4号', '44444444', '', '', 1),
 (5, 5, '如家酒店', '东门5号', '55555555', '', 'Images/coupon.jpg', 1),
 (6, 1, '关门饭店', '东门6号', '66666666', '', '', 0),
 (7, 5, '二校宾馆', '二校7号', '77777777', '', '', 1),
 (8, 1, '二校食堂', '二校8号', '88888888', '20分钟', '', 1);
INSERT INTO ServiceArea VALUES (1, 1), (2, 1), (3, 1), (4, 1), (5, 1), (6, 1), (1, 2), (7, 2), (8, 2);
INSERT INTO Item VALUES
 (1, 1, '水煮鱼', 28, 1), (2, 1, '宫保鸡丁', 18, 1), (3, 1, '停售鸡翅', 9, 0), (4, 2, '薯片', 5.5, 1),
 (5, 3, '代寄快递', 8, 1), (6, 4, '洗衣服务', 10, 1), (7, 5, '标准间', 158, 1), (8, 5, '停售套房', 388, 0);
INSERT INTO Comment VALUES
 (1, 1, 'shop', '小明', '很好吃', 5, '2026-01-02 12:00:00'), (2, 1, 'shop', '小红', '一般', 3, '2026-01-03 12:00:00'),
 (3, 1, 'item', '小刚', '鱼很新鲜', 4, '2026-01-04 12:00:00'), (4, 5, 'hotel', '小李', '干净', 4, '2026-01-05 12:00:00'),
 (5, 7, 'hotel', '小王', '还行', 3, '2026-01-06 12:00:00');
INSERT INTO Advertisement VALUES
 (1, 1, '川味小馆开业大酬宾', 'Images/side_diancan.jpg', 10, '2026-01-01 00:00:00', '2099-12-31 00:00:00'),
 (2, 5, '如家酒店周末特价', 'Images/side_life.jpg', 10, '2026-01-01 00:00:00', '2099-12-31 00:00:00'),
 (3, 2, '过期的零食促销', 'Images/side_eat.jpg', 10, '2020-01-01 00:00:00', '2020-02-01 00:00:00'),
 (4, 1, '川味小馆午餐套餐', 'Images/side_diancan.jpg', 8, '2026-01-01 00:00:00', '2099-12-31 00:00:00'),
 (5, 2, '零食铺子满减', 'Images/side_eat.jpg', 6, '2026-01-01 00:00:00', '2099-12-31 00:00:00'),
 (6, 4, '洗衣生活馆八折', 'Images/side_life.jpg', 5, '2026-01-01 00:00:00', '2099-12-31 00:00:00');
