/*
 * Runs the login and version lookup stored procedures through the Database inherited from
 * SQLDbAgent and returns their results as DataSets.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace RenraDex.Grammar.Book01.Biz
{
    public class UserDac : SQLDbAgent
    {
        /// <summary>
        /// Implicitly runs SQLDbAgent's default constructor, so SQLConnectionUtility.ConnType at
        /// this moment decides which database is used.
        /// </summary>
        public UserDac()
        {
        }




        /// <summary>
        /// Passes the user ID and password as mem_id and mem_pw to usp_Login_Application. If an
        /// exception occurs and the Bypass Policy handler does not ask for a rethrow, null is
        /// returned instead of a DataSet.
        /// </summary>
        public DataSet getEmpInfo(string strUserID, string strPW)
        {
            DataSet ds = null;
            try
            {
                DbCommand dbCmd = db.GetStoredProcCommand("usp_Login_Application");
                db.AddInParameter(dbCmd, "mem_id", DbType.String, strUserID);
                db.AddInParameter(dbCmd, "mem_pw", DbType.String, strPW);
                ds = db.ExecuteDataSet(dbCmd);
            }
            catch (Exception exp)
            {
                bool rethrow = ExceptionPolicy.HandleException(exp, "Bypass Policy");
                if (rethrow) { throw exp; }
            }
            return ds;
        }

        /// <summary>
        /// Follows the same pattern for usp_GetVersion, sending APPLICATION_ID and GRADE_ID as
        /// 32-bit integers.
        /// </summary>
        public DataSet getVersionInfo(int ApplicationID, int GradeID)
        {
            DataSet ds = null;
            try
            {
                DbCommand dbCmd = db.GetStoredProcCommand("usp_GetVersion");
                db.AddInParameter(dbCmd, "APPLICATION_ID", DbType.Int32, ApplicationID);
                db.AddInParameter(dbCmd, "GRADE_ID", DbType.Int32, GradeID);
                ds = db.ExecuteDataSet(dbCmd);
            }
            catch (Exception exp)
            {
                bool rethrow = ExceptionPolicy.HandleException(exp, "Bypass Policy");
                if (rethrow) { throw exp; }
            }
            return ds;
        }
    }
}
