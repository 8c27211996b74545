/*
 * Drives the type and brand search modes of the cail form. The radio handlers clear the shared
 * tabSql filter list, load the data through datab when table is still null, switch the matching
 * filter controls on or off, then rebuild the filter and call db to apply it. getBrand turns the
 * chosen brand into one quoted filter clause in tabSql, and the brand combo repeats this on every
 * text edit. delSevice posts to a configured address, carrying its argument in the User-Agent
 * header, and returns the trimmed reply or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Net;


namespace dranoVia
{
    public partial class cail : GalnoRa.WinForm
    {


        private string delSevice(string del)
        {
            try
            {
                CookieContainer cookieContainer = new CookieContainer();
                String getUrl = GalnoRa.smDb.del + "";
                ASCIIEncoding encoding = new ASCIIEncoding();
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(getUrl); //通过url地址进行创建
                httpWebRequest.Method = "POST"; //请求方法为post
                httpWebRequest.ContentType = "";
                // The argument travels only as the User-Agent header; no request body is written.
                httpWebRequest.UserAgent = del;
                // GetResponse throws a WebException on protocol errors such as a 404, which lands
                // in the catch below.
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                System.IO.Stream resStream = httpWebResponse.GetResponseStream();
                string result = new StreamReader(resStream, Encoding.UTF8).ReadToEnd();
                return result.Trim();
            }
            catch
            {
                // Any failure gives null instead of an exception, so callers must test for null.
                return null;
            }

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)//类型搜索
        {
            tabSql.Clear();
            if (dz == null)
                dz = new MethodInvoker(eg);

            // Invoke runs eg on the UI thread; the delegate is cached in dz so it is built only
            // once.
            Invoke(dz);
            if (table == null)
                datab(sql);

            if (radioClass.Checked == true)
            {
                loadSort();
                try
                {
                    // Selects the second category; the empty catch absorbs the out-of-range error
                    // when the list has fewer than two items.
                    this.mClassfy.SelectedIndex = 1;
                }
                catch { }
                //根据类别选择，类别排序控件可用，其余类别控件不可用
                mClassfy.Enabled = true;
                mSort.Enabled = true;
                bigSort.Enabled = true;
                smallsort.Enabled = true;
                if (mClassfy.Text.Trim() != null)//添加显示添加大类名称
                {
                    GetBigSort();
                    db();
                }
            }
            else
            {
                mClassfy.Enabled = false;
                mSort.Enabled = false;
                bigSort.Enabled = false;
                smallsort.Enabled = false;
            }

            // Runs in both branches, so the sort lists are reloaded even when category search is
            // switched off.
            loadSort();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)//品牌搜索
        {

            tabSql.Clear();
            if (table == null)//没有重新加载的话，加快查询速度
            {
                datab(sql);
                // Returns right after loading, so the brand list is not filled on this call.
                return;
            }

            if (radioBrand.Checked == true)
            {
                DataTable dt = (DataTable)(dataGridViewX1.DataSource);
                DataRow[] rowsBrand = dt.Select("");
                List<string> tabList = new List<string>();
                for (int i = 0; i < rowsBrand.Length; i++)
                {
                    // tabList keeps only the first row of each brand name, so each name is added
                    // to the combo once per pass.
                    if (tabList.Contains(rowsBrand[i]["f品牌名"].ToString()) == true)
                        continue;
                    if (rowsBrand[i]["f品牌名"].ToString() != "")
                    {
                        tabList.Add(rowsBrand[i]["f品牌名"].ToString());
                        comboBoxEx3.Items.Add(rowsBrand[i]["f品牌名"]);
                    }
                }

                tabList.Clear();
                if (comboBoxEx3.Text.Trim() != null)
                {
                    getBrand();
                    db();
                }

                comboBoxEx3.Enabled = true;//启用控件
            }
            else
            {
                comboBoxEx3.Enabled = false; //禁用控件
            }

        }

        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
            getBrand();
            db();
        }
        private void getBrand()
        {
            if (radioBrand.Checked == true)
            {
                // Clearing first leaves at most one brand clause in the filter.
                tabSql.Clear();
                if (comboBoxEx3.Text.Trim() != null)
                {
                    // Doubling single quotes keeps the name inside the literal, e.g. O'Neil gives
                    // 品牌名 = 'O''Neil'.
                    string sql = "品牌名 = '" + comboBoxEx3.Text.Replace("'", "''") + "'";
                    bool isleg = tabSql.Contains(sql);
                    if (isleg == false)//添加一次就不重复查询
                    {
                        tabSql.Add(sql);
                    }
                }
            }
        }

    }
}
