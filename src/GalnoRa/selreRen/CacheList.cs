/*
 * Holds process-wide in-memory tables and a list as static fields. Each table starts with no
 * columns, and the matching method below gives it a column layout by adding columns in a fixed
 * order. That method must run before rows are added to its table, and only once, because a
 * DataTable rejects a second column with a name it already has. Mater and subMater give two
 * separate tables the same fifteen-column layout.
 */
using System.Collections.Generic;
using GalnoRa;
using System.Data;

namespace GalnoRa.selreRen
{
    public static class CacheList
    {
        /// <summary>
        /// Every caller in the process shares this list, and nothing in this class adds to it or
        /// clears it.
        /// </summary>
        public static List<CacheMater> sub = new List<CacheMater>();
        /// <summary>
        /// Created empty with no columns. Mater defines its columns, and the tables below get
        /// theirs from ChuMater, DuiMater, subMater and mach.
        /// </summary>
        public static DataTable CacheDt = new DataTable();
        public static DataTable CacheSub = new DataTable();
        public static DataTable CacheMach = new DataTable();
        public static DataTable CacheDuizhang = new DataTable();
        public static DataTable CacheChuku = new DataTable();
        /// <summary>
        /// Builds the eighteen-column layout of CacheChuku. A column's position follows the order
        /// of the Add calls, so inserting or removing a call shifts the index of every later column
        /// for any code that reads by position.
        /// </summary>
        public static void ChuMater()
        {
            // Running this method a second time throws DuplicateNameException here, because this
            // named column already exists.
            CacheChuku.Columns.Add(("序号"));
            CacheChuku.Columns.Add(("出库日期"));
            CacheChuku.Columns.Add(("产品型号"));
            CacheChuku.Columns.Add(("出库数量"));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add(("出库备注"));
            CacheChuku.Columns.Add((""));
            CacheChuku.Columns.Add(("出库人"));
            CacheChuku.Columns.Add(("录入数量"));
            CacheChuku.Columns.Add((""));


        }
        /// <summary>
        /// Builds an eighteen-column CacheDuizhang that matches CacheChuku in its first four
        /// positions. 录入数量 is the seventeenth column in CacheChuku but the eighteenth here, so
        /// positional code cannot reuse one table's indexes for the other.
        /// </summary>
        public static void DuiMater()
        {
            CacheDuizhang.Columns.Add(("序号"));
            CacheDuizhang.Columns.Add(("对账日期"));
            CacheDuizhang.Columns.Add(("产品型号"));
            CacheDuizhang.Columns.Add(("对账数量"));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add(("备注"));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add(("操作"));
            CacheDuizhang.Columns.Add((""));
            CacheDuizhang.Columns.Add(("录入数量"));
        }
        /// <summary>
        /// Gives CacheSub the same fifteen columns, in the same order, that Mater gives CacheDt.
        /// Changing one method does not change the other table, so the two layouts can drift apart.
        /// </summary>
        public static void subMater()
        {
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add(("产品代码"));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add(("产品型号"));
            CacheSub.Columns.Add(("机型"));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add(("单位"));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add((""));
            CacheSub.Columns.Add(("产品名称"));
            CacheSub.Columns.Add(("制单人"));
            CacheSub.Columns.Add((""));
        }

        public static void Mater()
        {
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add(("产品代码"));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add(("产品型号"));
            CacheDt.Columns.Add(("机型"));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add(("单位"));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add((""));
            CacheDt.Columns.Add(("产品名称"));
            CacheDt.Columns.Add(("制单人"));
            CacheDt.Columns.Add((""));
        }

        /// <summary>
        /// Builds the thirteen-column layout of CacheMach. Like the other methods here, it must run
        /// once before any rows are added.
        /// </summary>
        public static void mach()
        {
            CacheMach.Columns.Add(("机器代码"));
            CacheMach.Columns.Add(("机器名称"));
            CacheMach.Columns.Add(("机器型号"));
            CacheMach.Columns.Add(("制单人"));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add(("部门名称"));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add(("机长"));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add((""));
            CacheMach.Columns.Add((""));

        }

    }
}
