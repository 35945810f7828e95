// 대체물(stand-in): Microsoft Enterprise Library Data/ExceptionHandling 중 SQLDbAgent 와 UserDac 이
// 부르는 멤버만 둔 작은 대체 구현입니다. 실제 작업은 Npgsql(PostgreSQL)에 넘깁니다.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        protected Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand cmd = factory.CreateCommand();
            cmd.CommandText = storedProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = name;
            p.DbType = dbType;
            p.Direction = ParameterDirection.Input;
            p.Value = value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = connectionString;
                conn.Open();
                command.Connection = conn;
                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = command;
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    /// <summary>
    /// 연결 문자열의 서버에 저장 프로시저를 부르는 Database (대체 서버는 PostgreSQL).
    /// </summary>
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString, NpgsqlFactory.Instance)
        {
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        /// <summary>
        /// 예외를 호출한 쪽으로 다시 던지라고(true) 알려 준다.
        /// </summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            // This stub returns true for every exception and policy name. Enterprise Library's
            // ExceptionPolicy instead runs the named configured policy and returns whether that
            // policy asks the caller to rethrow.
            return true;
        }
    }
}
