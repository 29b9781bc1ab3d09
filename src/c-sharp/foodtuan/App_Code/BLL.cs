/*
 * Read-only queries that load advertisements, shops, items and comments from the database into
 * model objects through SqlHelper, which binds the trailing arguments by position as @p0, @p1 and
 * so on. Each Select string ends in a space so that a WHERE clause can be appended to it. The Item
 * and Shop strings are internal so the search code can reuse them with its own conditions.
 */
using System.Collections.Generic;
using TuanStu.Model;

namespace TuanStu.BLL {
    public enum ShopType {
        FastEat = 1,
        Shop = 2,
        Medium = 3,
        Life = 4,
        Hotel = 5
    }

    public class Advertisement {
        /// <summary>
        /// The ShopName alias lets the joined shop name fill AdvertisementInfo.ShopName.
        /// </summary>
        private const string Select = "SELECT a.Id, a.ShopId, s.ShopTypeId, s.Name AS ShopName, a.Detail, a.Image, a.Datetime, a.EndDatetime FROM Advertisement a JOIN Shop s ON s.ShopId = a.ShopId ";

        public IList<AdvertisementInfo> GetAdvertisementsByPriority(int minPriority, int maxPriority, int count, bool includeExpired) {
            // Passing -1 as the shop type turns the type filter off.
            return GetAdvertisementsByPriorityAndType(minPriority, maxPriority, -1, count, includeExpired);
        }

        /// <summary>
        /// 优先级在范围内的广告，优先级高的在前；shopTypeId 为负数时不限类型
        /// </summary>
        public IList<AdvertisementInfo> GetAdvertisementsByPriorityAndType(int minPriority, int maxPriority, int shopTypeId, int count, bool includeExpired) {
            // BETWEEN includes both ends, and ads with equal priority are ordered by ascending Id.
            // In SQLite a negative count means no limit.
            return SqlHelper.Query<AdvertisementInfo>(Select + "WHERE a.Priority BETWEEN @p0 AND @p1 AND (@p2 < 0 OR s.ShopTypeId = @p2) AND (@p3 OR a.EndDatetime > datetime('now', 'localtime')) ORDER BY a.Priority DESC, a.Id LIMIT @p4",
                minPriority, maxPriority, shopTypeId, includeExpired, count);
        }

        public AdvertisementInfo GetAdvertisement(int id) {
            return SqlHelper.QueryOne<AdvertisementInfo>(Select + "WHERE a.Id = @p0", id);
        }
    }

    public class Shop {
        internal const string Select = "SELECT ShopId, ShopTypeId, Name, Address, Phone, ShippingTime, CouponUrl, Enable FROM Shop ";

        /// <summary>
        /// 服务该学校的某类店铺；schoolId 为负数时不限学校
        /// </summary>
        public IList<ShopInfo> GetShopByServiceAreaAndType(int schoolId, int shopTypeId) {
            // Arguments bind by index, so schoolId is @p0 even though @p1 comes first in the text.
            return SqlHelper.Query<ShopInfo>(Select + "WHERE ShopTypeId = @p1 AND (@p0 < 0 OR ShopId IN (SELECT ShopId FROM ServiceArea WHERE SchoolId = @p0))", schoolId, shopTypeId);
        }

        public ShopInfo GetShop(int id) {
            return SqlHelper.QueryOne<ShopInfo>(Select + "WHERE ShopId = @p0", id);
        }
    }

    public class Item {
        /// <summary>
        /// ShopType holds the type's name, not its id. The inner joins leave out any item whose
        /// shop row or type row is missing.
        /// </summary>
        internal const string Select = "SELECT i.ItemId, i.ShopId, t.Name AS ShopType, i.Name, i.Price, i.Status FROM Item i JOIN Shop s ON s.ShopId = i.ShopId JOIN ShopType t ON t.Id = s.ShopTypeId ";

        public IList<ItemInfo> GetItemsByShop(int shopId) {
            return SqlHelper.Query<ItemInfo>(Select + "WHERE i.ShopId = @p0", shopId);
        }

        public ItemInfo GetItem(int id) {
            return SqlHelper.QueryOne<ItemInfo>(Select + "WHERE i.ItemId = @p0", id);
        }
    }

    public class Comment {
        /// <summary>
        /// This class only receives the one Score column, because SqlHelper maps columns to
        /// properties by name.
        /// </summary>
        private class Average {
            public double Score { get; set; }
        }

        public IList<CommentInfo> GetComments(int targetId, string type) {
            return SqlHelper.Query<CommentInfo>("SELECT UserName, Content, Score, Datetime FROM Comment WHERE TargetId = @p0 AND Type = @p1 ORDER BY Datetime DESC", targetId, type);
        }

        public float GetAvgScore(int targetId, string type) {
            // IFNULL gives 0 for a target with no comments, so the query always returns one row.
            return (float)SqlHelper.QueryOne<Average>("SELECT IFNULL(AVG(Score), 0) AS Score FROM Comment WHERE TargetId = @p0 AND Type = @p1", targetId, type).Score;
        }
    }
}
