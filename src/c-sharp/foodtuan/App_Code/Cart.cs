/*
 * Per-user cart and favorites, kept as serializable lists. Cart.Add reads an item from the
 * database only the first time its id is added and copies the item's fields into a CartItem.
 * FavoriteList.Add never adds a second entry for an id it already holds.
 */
using System;
using System.Collections.Generic;
using TuanStu.Model;

namespace TuanStu.BLL {
    [Serializable]
    public class CartItem : ItemInfo {
        public int Quantity { get; set; }
    }

    /// <summary>
    /// 购物车，保存在用户的 Profile 中
    /// </summary>
    [Serializable]
    public class Cart {
        public List<CartItem> Lines { get; set; }

        public Cart() {
            Lines = new List<CartItem>();
        }

        public void Add(int itemId, int quantity) {
            // Adding an item again only raises Quantity: Add(7, 2) followed by Add(7, 3) leaves
            // one line with a quantity of 5.
            CartItem line = Lines.Find(l => l.ItemId == itemId);
            if (line == null) {
                ItemInfo item = new Item().GetItem(itemId);
                if (item == null) {
                    // An id with no matching item in the database is ignored without an error.
                    return;
                }
                // Name and price are copied when the item is added and are not refreshed later.
                line = new CartItem { ItemId = item.ItemId, ShopId = item.ShopId, ShopType = item.ShopType, Name = item.Name, Price = item.Price, Status = item.Status };
                Lines.Add(line);
            }
            line.Quantity += quantity;
        }

        public void Clear() {
            Lines.Clear();
        }
    }

    /// <summary>
    /// 收藏夹，保存在用户的 Profile 中
    /// </summary>
    [Serializable]
    public class FavoriteList {
        public List<FavoriteInfo> FavoriteItems { get; set; }

        public FavoriteList() {
            FavoriteItems = new List<FavoriteInfo>();
        }

        public void Add(int id, string name) {
            if (!FavoriteItems.Exists(f => f.Id == id)) {
                FavoriteItems.Add(new FavoriteInfo { Id = id, Name = name });
            }
        }

        public void Remove(int id) {
            FavoriteItems.RemoveAll(f => f.Id == id);
        }
    }
}
