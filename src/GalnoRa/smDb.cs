/*
 * Gives the screens their database access. smDb reads the "smDb" connection string, its provider
 * name and the service addresses from the config file once, when the type is first used. It hands
 * each query to DbHelperSQL, which smDb2, smDbLT and smDbZGS also call with their own settings.
 * Each helper call opens a fresh connection through the provider's factory, binds the values as
 * @p0, @p1 and so on, runs one command and closes the connection again, so no connection or
 * transaction outlives a call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace GalnoRa
{
    /// <summary>
    /// 数据访问（主库）：连接串与提供程序取自 App.config 的 connectionStrings "smDb"，
    /// 各服务地址取自 appSettings
    /// </summary>
    public static class smDb
    {
        /// <summary>
        /// 主库连接串
        /// </summary>
        public static string connectionString = DbHelperSQL.ConnectionString("smDb");
        /// <summary>
        /// Names the provider factory, so the same code can reach whichever database the config
        /// file names; if the entry is missing from the file, both strings are empty.
        /// </summary>
        private static readonly string providerName = DbHelperSQL.ProviderName("smDb");

        /// <summary>
        /// 窗体之间共用的状态（1/2）
        /// </summary>
        public static int State = 0;

        #region 服务地址
        /// <summary>
        /// Each address is read from appSettings once, when the type is initialized, and a missing
        /// key becomes an empty string; later changes to the file are not seen by these fields.
        /// </summary>
        public static string docPrint = DbHelperSQL.Setting("docPrint");
        public static string apprizhi = DbHelperSQL.Setting("apprizhi");
        public static string appm = DbHelperSQL.Setting("appm");
        public static string Readfile = DbHelperSQL.Setting("Readfile");
        public static string projm = DbHelperSQL.Setting("projm");
        public static string ReName = DbHelperSQL.Setting("ReName");
        public static string Docgetc = DbHelperSQL.Setting("Docgetc");
        public static string mReadfile = DbHelperSQL.Setting("mReadfile");
        public static string mPhoto = DbHelperSQL.Setting("mPhoto");
        public static string del = DbHelperSQL.Setting("del");
        public static string pingzheng = DbHelperSQL.Setting("pingzheng");
        public static string Upfile = DbHelperSQL.Setting("Upfile");
        public static string Docproj = DbHelperSQL.Setting("Docproj");
        public static string gzDoc = DbHelperSQL.Setting("gzDoc");
        public static string gzDoc2 = DbHelperSQL.Setting("gzDoc2");
        public static string gdDoc = DbHelperSQL.Setting("gdDoc");
        public static string projtemplate = DbHelperSQL.Setting("projtemplate");
        public static string intxiaoguo = DbHelperSQL.Setting("intxiaoguo");
        public static string intTuku = DbHelperSQL.Setting("intTuku");
        public static string Docxiaoguo = DbHelperSQL.Setting("Docxiaoguo");
        #endregion

        /// <summary>
        /// 执行查询，返回全部结果集
        /// </summary>
        public static DataSet Query(string SQLString, params object[] values)
        {
            // The values bind in order to @p0, @p1 and so on, e.g. Query("select * from t where
            // a=@p0 and b=@p1", x, y); the rows come back in the DataSet's table named "ds".
            return DbHelperSQL.Query(providerName, connectionString, SQLString, values);
        }

        /// <summary>
        /// 返回第一行第一列；无行或为 DBNull 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, params object[] values)
        {
            return DbHelperSQL.GetSingle(providerName, connectionString, SQLString, values);
        }

        /// <summary>
        /// 执行语句，返回影响的行数
        /// </summary>
        public static int ExecuteSql(string SQLString, params object[] values)
        {
            return DbHelperSQL.ExecuteSql(providerName, connectionString, SQLString, values);
        }

        /// <summary>
        /// 在一个事务中执行多条语句，出错时回滚并返回 0
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            return DbHelperSQL.ExecuteSqlTran(providerName, connectionString, SQLStringList);
        }

        /// <summary>
        /// 第二个库（smDb2）上的查询
        /// </summary>
        public static DataSet Query2(string SQLString)
        {
            // Passes the text to the second database as it stands; these forwards take no
            // parameter values.
            return smDb2.Query(SQLString);
        }

        public static object GetSingle2(string SQLString)
        {
            return smDb2.GetSingle(SQLString);
        }

        public static int ExecuteSql2(string SQLString)
        {
            return smDb2.ExecuteSql(SQLString);
        }

        /// <summary>
        /// 表中字段的最大值加一，空表时为 1
        /// </summary>
        public static int GetMaxID(string TableName, string FieldName)
        {
            // On an empty table, max is NULL and so is NULL+1; GetSingle turns that into null and
            // 1 is returned. With ids 3 and 7, the query gives 8. Closing brackets in the names
            // are doubled so each name stays inside its [ ] quoting.
            object obj = GetSingle("select max([" + FieldName.Replace("]", "]]") + "])+1 from [" + TableName.Replace("]", "]]") + "]");
            return obj == null ? 1 : Convert.ToInt32(obj);
        }

        #region 账户余额
        /// <summary>
        /// 账户的当前余额
        /// </summary>
        public static double getyue(string zhanghao)
        {
            return Convert.ToDouble(DbHelperSQL.GetSingle(providerName, connectionString, "select yue from zhanghu where zhanghao=@p0", zhanghao));
        }

        /// <summary>
        /// 账户设定的预警余额
        /// </summary>
        public static double getset(string zhanghao)
        {
            // As with getyue, a missing account gives 0.
            return Convert.ToDouble(DbHelperSQL.GetSingle(providerName, connectionString, "select yujing from zhanghu where zhanghao=@p0", zhanghao));
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        public static string gett(string zhanghao)
        {
            object obj = DbHelperSQL.GetSingle(providerName, connectionString, "select mingcheng from zhanghu where zhanghao=@p0", zhanghao);
            // Trailing spaces in the stored name are dropped; a missing account or a NULL name
            // gives an empty string.
            return obj == null ? "" : obj.ToString().TrimEnd();
        }
        #endregion
    }

    /// <summary>
    /// smDb 系列共用的数据访问（DbProviderFactories，提供程序由连接串的 providerName 指定）
    /// </summary>
    internal static class DbHelperSQL
    {
        /// <summary>
        /// Returns an empty string instead of throwing when the named entry is absent, so the
        /// static fields that call it always get a value.
        /// </summary>
        public static string ConnectionString(string name)
        {
            ConnectionStringSettings s = ConfigurationManager.ConnectionStrings[name];
            return s == null ? "" : s.ConnectionString;
        }

        public static string ProviderName(string name)
        {
            ConnectionStringSettings s = ConfigurationManager.ConnectionStrings[name];
            return s == null ? "" : s.ProviderName;
        }

        public static string Setting(string name)
        {
            return ConfigurationManager.AppSettings[name] ?? "";
        }

        private static DbConnection Open(string providerName, string connectionString)
        {
            // Each call looks up the factory and opens a new connection, which the caller owns and
            // must dispose.
            DbConnection connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand Command(DbConnection connection, string SQLString, object[] values)
        {
            DbCommand cmd = connection.CreateCommand();
            cmd.CommandText = SQLString;
            // A null values array, as ExecuteSqlTran passes, adds no parameters.
            for (int i = 0; values != null && i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                // A null value is sent as DBNull so that it reaches the database as SQL NULL.
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static DataSet Query(string providerName, string connectionString, string SQLString, params object[] values)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(providerName);
            using (DbConnection connection = Open(providerName, connectionString))
            {
                DataSet ds = new DataSet();
                using (DbCommand cmd = Command(connection, SQLString, values))
                using (DbDataAdapter adapter = factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    adapter.Fill(ds, "ds");
                }
                return ds;
            }
        }

        public static object GetSingle(string providerName, string connectionString, string SQLString, params object[] values)
        {
            using (DbConnection connection = Open(providerName, connectionString))
            using (DbCommand cmd = Command(connection, SQLString, values))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there are no rows and DBNull when the first value
                // is NULL; callers see both as null.
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        public static int ExecuteSql(string providerName, string connectionString, string SQLString, params object[] values)
        {
            using (DbConnection connection = Open(providerName, connectionString))
            using (DbCommand cmd = Command(connection, SQLString, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static int ExecuteSqlTran(string providerName, string connectionString, List<string> SQLStringList)
        {
            // Opening the connection and starting the transaction sit outside the try, so a
            // failure there throws to the caller instead of returning 0.
            using (DbConnection connection = Open(providerName, connectionString))
            using (DbTransaction tx = connection.BeginTransaction())
            {
                try
                {
                    int count = 0;
                    foreach (string strsql in SQLStringList)
                    {
                        // Entries that are empty, blank or a single character after trimming are
                        // skipped without error.
                        if (strsql.Trim().Length > 1)
                        {
                            using (DbCommand cmd = Command(connection, strsql, null))
                            {
                                cmd.Transaction = tx;
                                // Sums the rows that each statement reports, e.g. two updates of 3
                                // and 1 rows give 4.
                                count += cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    tx.Commit();
                    return count;
                }
                catch
                {
                    // A failing statement undoes all the earlier ones. The 0 returned is the same
                    // as for a successful batch that touched no rows, so callers cannot tell the
                    // two apart by the count.
                    tx.Rollback();
                    return 0;
                }
            }
        }
    }
}
