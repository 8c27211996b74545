/*
 * Runs queries and statements on the database configured as "smDbLT" through DbHelperSQL, with no
 * parameter values.
 */
using System;
using System.Data;

namespace GalnoRa
{
    /// <summary>
    /// 数据访问（聊天库）：连接串与提供程序取自 App.config 的 connectionStrings "smDbLT"，
    /// 连接串为空表示未配置，调用处改用 smDb.Query2
    /// </summary>
    public static class smDbLT
    {
        /// <summary>
        /// Left public so callers can check it: an empty string means the entry is absent from the
        /// config file.
        /// </summary>
        public static string connectionString = DbHelperSQL.ConnectionString("smDbLT");
        private static readonly string providerName = DbHelperSQL.ProviderName("smDbLT");

        public static DataSet Query(string SQLString)
        {
            return DbHelperSQL.Query(providerName, connectionString, SQLString);
        }

        public static int ExecuteSql(string SQLString)
        {
            return DbHelperSQL.ExecuteSql(providerName, connectionString, SQLString);
        }
    }
}
