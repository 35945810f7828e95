/*
 * Base class that gives data-access classes a shared Enterprise Library Database built from a SQL
 * Server connection string.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace RenraDex.Grammar.Book01.Biz
{
    public class SQLDbAgent
    {
        private string ConnString;
        public Database db;

        /// <summary>
        /// Reads SQLConnectionUtility.ConnString only once, so ConnType has to be set before the
        /// agent is created.
        /// </summary>
        public SQLDbAgent()
        {
            ConnString = SQLConnectionUtility.ConnString;
            db = new SqlDatabase(ConnString);
        }

        public SQLDbAgent(string connString)
        {
            ConnString = connString;
            db = new SqlDatabase(ConnString);
        }
        
    }
}
