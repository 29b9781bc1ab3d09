// Stand-in for the site's SQL Server profile provider: keeps each profile property, serialized, in App_Data/TuanStu.db
// (table Profile). Mono's SqliteProfileProvider hangs when it saves. ProfileBase.Save on Mono writes a property only after
// it was assigned, so ProfileStoreBase (web.config's <profile inherits>) assigns every property again before it saves.
using System;
using System.Configuration;
using System.Web.Profile;
using Mono.Data.Sqlite;

namespace TuanStu.Stubs {
    public class ProfileStoreBase : ProfileBase {
        public override void Save() {
            foreach (SettingsProperty property in Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }

    public class ProfileStore : ProfileProvider {
        /// <summary>
        /// This stub only stores ApplicationName, and its rows are keyed by user name alone.
        /// SqlProfileProvider, by contrast, keeps profiles separately for each application.
        /// </summary>
        public override string ApplicationName { get; set; }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties) {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties) {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                object saved = Execute("SELECT Value FROM Profile WHERE UserName = @user AND Name = @name", context, property.Name, null);
                if (saved != null) {
                    value.SerializedValue = saved;
                }
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values) {
            foreach (SettingsPropertyValue value in values) {
                if (value.IsDirty) {
                    Execute("INSERT OR REPLACE INTO Profile (UserName, Name, Value) VALUES (@user, @name, @value)", context, value.Name, value.SerializedValue);
                }
            }
        }

        private object Execute(string sql, SettingsContext context, string name, object value) {
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["TuanStu"].ConnectionString)) {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@user", context["UserName"]);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@value", value);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// These management calls throw here, whereas SqlProfileProvider deletes, counts and pages
        /// through stored profiles.
        /// </summary>
        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }
        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }
        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
    }
}
