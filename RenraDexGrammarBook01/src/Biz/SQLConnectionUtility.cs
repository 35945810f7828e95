/*
 * Chooses the program's database connection string from two app settings, RealServer and
 * TestServer, based on ConnType. The test entry is used only when ConnType is exactly "Test
 * Server"; any other value, including the initial null, selects the real entry. Every read of
 * ConnString or ConnServer makes the choice again, so a new ConnType takes effect on the next
 * read.
 */
using System.Configuration;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenraDex.Grammar.Book01.Biz
{
    public static class SQLConnectionUtility
    {
        private static string connString;
        /// <summary>
        /// ConnString
        /// </summary>
        public static string ConnString
        {
            get { connString = getConnString(); return connString; }
        }

        private static string connType;
        /// <summary>
        /// ConnServer
        /// </summary>
        public static string ConnServer
        {
            // Calls getConnString only for its side effect of updating connServer, so the returned
            // name always matches the current ConnType.
            get { getConnString(); return connServer; }
        }

        /// <summary>
        /// connType
        /// </summary>
        public static string ConnType
        {
            get { return connType; }
            set { connType = value; }
        }

        private static string connServer;

        private static string getConnString()
        {
            string realServer = ConfigurationManager.AppSettings["RealServer"] ?? "Database=playRvenglish;Server=203.0.113.54;User Id=RenraDexDB;Password=YOUR_DB_PASSWORD";
            string testServer = ConfigurationManager.AppSettings["TestServer"] ?? "Database=LongtermCare2015;Server=203.0.113.20;User Id=sa;Password=YOUR_TEST_DB_PASSWORD";

            string returnString;
             
            if (connType == "Test Server")
            {
                returnString = testServer;
                connServer = "TestServer";
            }
            else
            {
                returnString = realServer;
                connServer = "RealServer";
            }
            return returnString;
        }
    }
}
