/*
 * Checks UserDac's login and version queries against the PostgreSQL server named by the RealServer
 * setting. The constructor resets ConnType and, through Npgsql, refills tb_member and tb_version
 * with fixed rows, so each test sees the same data. The second test switches ConnType to another
 * value and expects the query to fail.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using RenraDex.Grammar.Book01.Biz;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 14: 서버 조회 (UserDac → 대체 서버 PostgreSQL, stubs/sql/start-server.sh)</summary>
    public class ServerTests
    {
        public ServerTests()
        {
            // ConnType is static, so it is reset here before any query runs.
            SQLConnectionUtility.ConnType = "";
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.AppSettings["RealServer"]))
            {
                conn.Open();
                // Two version rows share the first key, so the lookup for (1, 3) must pick out
                // exactly one row.
                new NpgsqlCommand("DELETE FROM tb_member; DELETE FROM tb_version;"
                    + "INSERT INTO tb_member VALUES ('teacher', 'pw1', '김선생');"
                    + "INSERT INTO tb_version VALUES (1, 2, '1.0.7'), (1, 3, '1.0.9');", conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void LoginAndVersionLookUp()
        {
            UserDac dac = new UserDac();
            DataTable ok = dac.getEmpInfo("teacher", "pw1").Tables[0];
            Assert.Equal("김선생", ok.Rows[0]["mem_name"]);
            // A wrong password gives an empty table rather than an exception.
            Assert.Empty(dac.getEmpInfo("teacher", "wrong").Tables[0].Rows);
            DataTable version = dac.getVersionInfo(1, 3).Tables[0];
            Assert.Single(version.Rows);
            Assert.Equal("1.0.9", version.Rows[0]["version"]);
        }

        [Fact]
        public void RefusedServerReachesTheCaller()
        {
            SQLConnectionUtility.ConnType = "Test Server";
            try
            {
                // Any exception type passes; the test only requires that the failure reaches the
                // caller.
                Assert.ThrowsAny<Exception>(() => new UserDac().getEmpInfo("teacher", "pw1"));
            }
            finally
            {
                // Restored in finally, because a leftover value would send every later UserDac
                // call to the other server.
                SQLConnectionUtility.ConnType = "";
            }
        }
    }
}
