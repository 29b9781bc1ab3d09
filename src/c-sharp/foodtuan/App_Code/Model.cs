/*
 * Plain data classes filled by SqlHelper, which sets each property from the query column of the
 * same name. Renaming a property means changing the column or alias in every query that fills it.
 */
using System;

namespace TuanStu.Model {
    public class AdvertisementInfo {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public int ShopTypeId { get; set; }
        public string ShopName { get; set; }
        public string Detail { get; set; }
        public string Image { get; set; }
        public DateTime Datetime { get; set; }
        public DateTime EndDatetime { get; set; }
    }

    public class ShopInfo {
        public int ShopId { get; set; }
        public int ShopTypeId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string ShippingTime { get; set; }
        public string CouponUrl { get; set; }
        public bool Enable { get; set; }
    }

    /// <summary>
    /// This class must stay serializable, because CartItem derives from it and Cart is serialized.
    /// </summary>
    [Serializable]
    public class ItemInfo {
        public int ItemId { get; set; }
        public int ShopId { get; set; }
        public string ShopType { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// The search keeps only items whose Status is true in SQL.
        /// </summary>
        public bool Status { get; set; }
    }

    public class CommentInfo {
        public string UserName { get; set; }
        public string Content { get; set; }
        public int Score { get; set; }
        public DateTime Datetime { get; set; }
    }

    /// <summary>
    /// This class is serializable because FavoriteList holds these entries.
    /// </summary>
    [Serializable]
    public class FavoriteInfo {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
