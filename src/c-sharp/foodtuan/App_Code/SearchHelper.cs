/*
 * Builds one OR-ed LIKE condition per keyword and runs it against item names and shop names. The
 * same argument array serves both queries, because both name their parameters @p0, @p1 and so on.
 */
using System.Collections.Generic;
using TuanStu.BLL;
using TuanStu.Model;

namespace TuanStu.Search {
    public class SearchInfo {
        public IList<ItemInfo> Items { get; set; }
        public IList<ShopInfo> Shops { get; set; }
    }

    public static class SearchHelper {
        /// <summary>
        /// 名称含任一关键字的在售商品和营业店铺；没有关键字时什么也找不到
        /// </summary>
        public static SearchInfo Search(string[] keywords) {
            // The "0" seed makes each appended OR valid. For example, {"rice", "tea"} gives "0 OR
            // i.Name LIKE @p0 OR i.Name LIKE @p1" with the arguments "%rice%" and "%tea%".
            string itemNames = "0", shopNames = "0";
            object[] args = new object[keywords.Length];
            for (int i = 0; i < keywords.Length; i++) {
                itemNames += " OR i.Name LIKE @p" + i;
                shopNames += " OR Name LIKE @p" + i;
                args[i] = "%" + keywords[i] + "%";
            }
            return new SearchInfo {
                Items = SqlHelper.Query<ItemInfo>(Item.Select + "WHERE i.Status AND (" + itemNames + ")", args),
                Shops = SqlHelper.Query<ShopInfo>(Shop.Select + "WHERE Enable AND (" + shopNames + ")", args)
            };
        }
    }
}
