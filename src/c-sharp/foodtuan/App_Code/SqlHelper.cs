/*
 * Runs a query on a new connection opened from the TuanStu connection string and binds the
 * arguments by position as @p0, @p1 and so on. Each row is turned into a new T by reflection.
 * QueryOne reuses Query and keeps only the first row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Mono.Data.Sqlite;

namespace TuanStu.BLL {
    /// <summary>
    /// 访问 TuanStu.db：每列的值写入同名属性
    /// </summary>
    public static class SqlHelper {
        public static List<T> Query<T>(string sql, params object[] args) where T : new() {
            List<T> list = new List<T>();
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["TuanStu"].ConnectionString)) {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) {
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                }
                using (SqliteDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        T row = new T();
                        for (int i = 0; i < reader.FieldCount; i++) {
                            // Every returned column needs a public property on T with exactly that
                            // name, which is why the queries use aliases such as ShopName. Each
                            // value is converted to the property's type.
                            var property = typeof(T).GetProperty(reader.GetName(i));
                            property.SetValue(row, Convert.ChangeType(reader.GetValue(i), property.PropertyType), null);
                        }
                        list.Add(row);
                    }
                }
            }
            return list;
        }

        public static T QueryOne<T>(string sql, params object[] args) where T : new() {
            List<T> list = Query<T>(sql, args);
            // When there are no rows this returns default(T), which is null for the model classes.
            return list.Count > 0 ? list[0] : default(T);
        }
    }
}
