/*
 * Gives the database configured as "smDbZGS" the same query, scalar, statement and transaction
 * calls as smDb, each forwarded to DbHelperSQL without parameter values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GalnoRa
{
    /// <summary>
    /// 数据访问（总公司库）：连接串与提供程序取自 App.config 的 connectionStrings "smDbZGS"，
    /// 连接串为空表示未配置，调用处改用 smDb
    /// </summary>
    public static class smDbZGS
    {
        /// <summary>
        /// Left public so callers can test it for an empty string, meaning no entry, before
        /// choosing this database.
        /// </summary>
        public static string connectionString = DbHelperSQL.ConnectionString("smDbZGS");
        private static readonly string providerName = DbHelperSQL.ProviderName("smDbZGS");

        public static string Readfile = DbHelperSQL.Setting("smDbZGS.Readfile");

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

        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            // Returns 0 if any statement fails, after rolling all of them back.
            return DbHelperSQL.ExecuteSqlTran(providerName, connectionString, SQLStringList);
        }
    }
}
