/*
 * Runs text-only queries and statements against the second database, whose connection string,
 * provider and two addresses come from the config file under "smDb2" and keys prefixed "smDb2.".
 * Each call goes through DbHelperSQL with no parameter values, so the SQL text must be complete.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GalnoRa
{
    /// <summary>
    /// 数据访问（第二个库）：连接串与提供程序取自 App.config 的 connectionStrings "smDb2"
    /// </summary>
    public static class smDb2
    {
        private static readonly string connectionString = DbHelperSQL.ConnectionString("smDb2");
        private static readonly string providerName = DbHelperSQL.ProviderName("smDb2");

        public static string rizhiaotu = DbHelperSQL.Setting("smDb2.rizhiaotu");
        public static string dizhi = DbHelperSQL.Setting("smDb2.dizhi");

        public static DataSet Query(string SQLString)
        {
            return DbHelperSQL.Query(providerName, connectionString, SQLString);
        }

        public static object GetSingle(string SQLString)
        {
            return DbHelperSQL.GetSingle(providerName, connectionString, SQLString);
        }

        public static int ExecuteSql(string SQLString)
        {
            return DbHelperSQL.ExecuteSql(providerName, connectionString, SQLString);
        }
    }
}
