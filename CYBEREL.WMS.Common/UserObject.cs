/*
 * Keeps the identity of the signed-in user in a single, lazily created instance. Login looks up
 * the login name in the Users table, copies the name, ID, login code and admin flag from the first
 * matching row, and records the terminal. If no user matches, it clears the user back to its empty
 * defaults and throws.
 */
using CYBEREL.WMS.Database;
using CYBEREL.WMS.Database.Client;
using System;
using System.Data;
using System.Linq;
using System.Net;

namespace CYBEREL.WMS.Common
{
    public class UserObject
    {
        #region Singleton

        private static UserObject _instance;
        /// <summary>
        /// The one instance, created on first use.
        /// </summary>
        public static UserObject Instance {
            get {
                // The instance is created on first access and then reused for every later access.
                if (_instance == null) {
                    _instance = new UserObject();
                }
                return _instance;
            }
        }
        #endregion

        #region Methods
        public string UserName { get; private set; }
        public int ID { get; private set; }
        public string IDS { get; private set; }
        public string Terminal { get; private set; }
        public bool Admin { get; set; }
        private UserObject() {
            UserName = string.Empty;
            ID = -1;
            IDS = string.Empty;
            Terminal = string.Empty;
            Admin = false;
        }
        public void Login(string login, string version) {
            string _query = "SELECT ID, IDS, Text, Admin " +
                            "FROM CYBEREL_WMS.dbo.Users WHERE IDS = @Login";
            // The login value is passed as the @Login query parameter, and only the first result
            // table is read.
            DataTable users = DatabaseClient.ExecuteQuery(_query, new SQLParameter[] { new SQLParameter() { Name = "@Login", Value = login } }).Tables[0];
            if (users != null && users.Rows.Count != 0) {
                // If several rows match, only the first one is used.
                _instance.UserName = users.Rows[0]["Text"].ToString();
                _instance.ID = Convert.ToInt32(users.Rows[0]["ID"]);
                _instance.IDS = users.Rows[0]["IDS"].ToString();
                // The terminal text is the first address of the local host, then "/v." and the
                // first three characters of the version, so version "2.1.5" gives "/v.2.1". A
                // version shorter than three characters makes Substring throw.
                _instance.Terminal = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First().ToString() + "/v." + version.Substring(0, 3);
                _instance.Admin = Convert.ToBoolean(users.Rows[0]["Admin"]);
            }
            else {
                // Clearing the user first means a failed login leaves no identity from an earlier
                // login before the exception is raised.
                ResetUser();
                throw new Exception("Uživatel nenalezen!");
            }
        }

        private void ResetUser() {
            UserName = string.Empty;
            ID = -1;
            IDS = string.Empty;
            Terminal = string.Empty;
            Admin = false;
        }
        #endregion
    }
}
