/*
 * Tracks the dragging of a line picture on the main panel in edit mode, and totals warning records
 * from several database queries, each switched on in Config.ini, showing the sum on a reminder
 * button. It also launches a calculator and appends customer counts to the item names of buttons
 * on the main panel. Dragging depends on shared state: isEditMode, the left mouse button and the
 * grab offsets old_x and old_y.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
         //移动线
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode == false) { return; }//非编辑状态不移动
            if (e.Button != System.Windows.Forms.MouseButtons.Left) { return; } //左键按下才能移动
            // The picture's top-left is the mouse position minus the grab offset. For example, a
            // mouse at (150,80) with offsets (10,5) puts the picture at Left 140, Top 75.
            this.pic_Lines.Left = e.X - old_x;
            this.pic_Lines.Top = e.Y - old_y;
        }
        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            //主窗口拖动 线条
            if (isEditMode == true)
            {
                MouseEventArgs m_event;
                // Mouse coordinates arrive relative to the picture, so the picture's Left and Top
                // are added to convert them to panel coordinates before reusing the panel handler.
                // For example, e.X 10 with Left 140 becomes 150.
                m_event = new MouseEventArgs(e.Button, 1, e.X + pic_Lines.Left, e.Y + pic_Lines.Top, 1);
                panel_Main_MouseMove(this.panel_Main, m_event);
            }
        }

        //初始预警
        private void Ini_初始预警()
        {
            int n;
            string s;
            int i_预警总量 = 0;
            int i_月数 = 0;
            // Appointment reminders are counted only for an administrator.
            if (SysCall.IsAdmin())
            {
                if (IniFile.ReadInt("Config.ini", "预警", "预约提醒", 0) == 1)
                {
                    i_月数 = IniFile.ReadInt("Config.ini", "预警", "预约提醒月数", 1);
                    string[] ssPath = new string[5]; ;
                    // Builds a filter for dates from today through the same day i_月数 months later,
                    // both formatted as yyyy-MM-dd.
                    ssPath[0] = "日期 BETWEEN \"";
                    ssPath[1] = System.DateTime.Now.ToString("yyyy-MM-dd");
                    ssPath[2] = "\" and \"";
                    ssPath[3] = System.DateTime.Now.AddMonths(i_月数).ToString("yyyy-MM-dd");
                    ssPath[4] = "\"";
                    s = string.Concat(ssPath);
                    System.Data.DataSet ds_预约 = (DataSet)new db_NowLib().SqlGetData(s);
                    if (ds_预约 != null && ds_预约.Tables[0].Rows.Count > 0)
                    {
                        i_预警总量 += ds_预约.Tables[0].Rows.Count;
                    }
                }
            }
            // Unlike the other switches, this one defaults to 1, so it is counted unless
            // Config.ini turns it off.
            if (IniFile.ReadInt("Config.ini", "预警", "等待拼家提醒", 1) == 1)
            {
                System.Data.DataSet ds_等待拼家 = (DataSet)new db_NowLib().FindByName("客座入库单", 0);
                if (ds_等待拼家 != null && ds_等待拼家.Tables[0].Rows.Count > 0)
                {
                    i_预警总量 += ds_等待拼家.Tables[0].Rows.Count;
                }
            }
            if (IniFile.ReadInt("Config.ini", "预警", "预拼提醒", 0) == 1)
            {
                // Counts orders that are not in the 初始 state, still have 数量 above 已拼数量, and whose
                // expected end date is before today.
                System.Data.DataSet ds_预拼 = (DataSet)new db_Piao_In_Order().SqlGetData("状态<>'初始' and 数量>已拼数量 and 预计结束时间<\"" + System.DateTime.Now.ToString("yyyy-MM-dd") + "\"");
                if (ds_预拼 != null && ds_预拼.Tables[0].Rows.Count > 0)
                {
                    i_预警总量 += ds_预拼.Tables[0].Rows.Count;
                }
            }
            if (IniFile.ReadInt("Config.ini", "预警", "生日提醒", 0) == 1)
            {
                int n_天数 = 7;
                // Dates become MMdd integers, so 28 December gives 1228 and seven days later gives
                // 104. When today exceeds the cutoff, the window crosses the new year and needs
                // "or", as in "生日>=1228 or 生日<=104".
                int n_今天 = db_Return.StringToInt(System.DateTime.Now.ToString("MMdd"));
                int n_截止 = db_Return.StringToInt(System.DateTime.Now.AddDays(n_天数).ToString("MMdd"));
                string s_生日 = "";
                if (n_今天 > n_截止)
                {
                    s_生日 = "生日>=" + n_今天 + " or 生日<=" + n_截止;
                }
                else
                {
                    s_生日 = "生日>=" + n_今天 + " and 生日<=" + n_截止;
                }
                System.Data.DataSet ds_生日 = (DataSet)new db_Customer().SqlGetData(s_生日);
                if (ds_生日 != null && ds_生日.Tables[0].Rows.Count > 0)
                {
                    i_预警总量 += ds_生日.Tables[0].Rows.Count;
                }
            }
            if (IniFile.ReadInt("Config.ini", "预警", "欠款提醒", 0) == 1)
            {
                string s_周期 = IniFile.ReadString("Config.ini", "预警", "欠款周期", "");
                decimal dd = new decimal(0);
                dd = db_Return.StringToDecimal(IniFile.ReadString("Config.ini", "预警", "欠款金额", ""));
                DateTime dt = System.DateTime.Now.Date;
                // Each period check is independent and a later match overwrites an earlier one. If
                // none matches, the cutoff stays at today.
                if (s_周期.Contains("一周"))
                {
                    dt = System.DateTime.Now.Date.AddDays(-7);
                }
                if (s_周期.Contains("一个月"))
                {
                    dt = System.DateTime.Now.Date.AddMonths(-1);
                }
                if (s_周期.Contains("三个月"))
                {
                    dt = System.DateTime.Now.Date.AddMonths(-3);
                }
                if (s_周期.Contains("半年"))
                {
                    dt = System.DateTime.Now.Date.AddMonths(-6);
                }
                if (s_周期.Contains("一年"))
                {
                    dt = System.DateTime.Now.Date.AddMonths(-12);
                }
                s = "日期<\"" + dt.ToString("yyyy-MM-dd") + "\"";
                // The amount read from 欠款金额 is passed along with the date filter.
                DataSet ds = (DataSet)new db_Piao_Out().SqlGetData(s, dd);
                // Rows are added without a count check, since an empty table adds zero.
                if (ds != null)
                {
                    i_预警总量 += ds.Tables[0].Rows.Count;
                }
            }
            if (IniFile.ReadInt("Config.ini", "预警", "过期运单提醒", 0) == 1)
            {
                // The day count defaults to 30 and is passed with the filter for waybills not yet
                // signed.
                n = IniFile.ReadInt("Config.ini", "预警", "计算过期运单", 30);
                System.Data.DataSet ds_过期运单 = (DataSet)new db_Piao_Out().FindByName("已签收<>'是'", n);
                if (ds_过期运单 != null)
                {
                    i_预警总量 += ds_过期运单.Tables[0].Rows.Count;
                }
            }
            // The button is only shown here, never hidden, so a button made visible earlier keeps
            // its old state when the total is zero.
            if (i_预警总量 > 0)
            {
                this.btn_提醒.Visible = true;
                this.btn_提醒.Text = "预警总量:" + i_预警总量.ToString() + "  ";
                this.btn_提醒.BringToFront();
            }
        }
        //提醒
        private void btn_提醒_Click(object sender, EventArgs e)
        {
            ButtonX lb_p = (ButtonX)sender; ;
            if (lb_p.Text != null)
            {
                // Passes the reminder button's full text, such as "预警总量:5  ", to the main form.
                FrmMain.Btn_扫描待办(this.btn_提醒.Text.ToString());
            }
        }
        private void btn_计算器_Click(object sender, EventArgs e)
        {
            SysCall.CallOtherExe("计算器");
        }
        /// <summary>
        /// Always returns 0.
        /// </summary>
        public int GetStartX()
        {
            int n = 0;
            return n;
        }
        /// <summary>
        /// Always returns 0.
        /// </summary>
        public int GetStartY()
        {
            int n = 0;
            return n;
        }

        /// <summary>
        /// Appends a customer count to each matching button's item name, choosing the count from
        /// keywords found in the name.
        /// </summary>
        public void _刷新资料数量()
        {
            db_Customer db_c = new db_Customer();
            Frame.MyButton bu;
            string s = "";
            foreach (System.Windows.Forms.Control ctr in this.panel_Main.Controls)//遍历控件集合  
            {
                // The exact type comparison leaves out subclasses of MyButton, and the name must
                // contain "std".
                if (ctr.GetType() == typeof(Frame.MyButton) && ctr.Name.Contains("std"))//根据控件类型判断 -->  
                {
                    bu = (Frame.MyButton)ctr;
                    string st;
                    st = bu.ItemName;
                    // Strips any earlier "-count" suffix so repeated refreshes do not pile up. For
                    // example, "出发地-12" becomes "出发地" and then "出发地-15". A dash at index 0 is not
                    // stripped.
                    int len = bu.ItemName.IndexOf("-");
                    if (len > 0)
                    { st = bu.ItemName.Substring(0, len); }
                    s = "";
                    // The keyword checks are independent, so a name containing several keywords
                    // gets the last match's count. A name matching none ends as "name-".
                    if (st.Contains("提货点") == true)
                    {
                        s = db_c.GetCount("服务中心").ToString();
                    }
                    if (st.Contains("出发地") == true)
                    {
                        s = db_c.GetCount("出发地").ToString();
                    }
                    if (st.Contains("目的地") == true)
                    {
                        s = db_c.GetCount("目的地").ToString();
                    }
                    if (st.Contains("生鲜") == true)
                    {
                        s = db_c.GetCount("生鲜").ToString();
                    }
                    if (st.Contains("代收货款") == true)
                    {
                        s = db_c.GetCount("代收货款").ToString();
                    }
                    if (st.Contains("未压单") == true)
                    {
                        // Any exception from this count is swallowed and leaves s empty.
                        try
                        {
                            s = db_c.GetCount("沉淀客户").ToString();
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    if (st.Contains("急事急办") == true)
                    {
                        s = db_c.GetCount("急事急办").ToString();
                    }
                    if (st.Contains("上楼费高") == true)
                    {
                        s = db_c.GetCount("上楼费高").ToString();
                    }
                    if (st.Contains("月结客户") == true)
                    {
                        // Only this count passes a second argument, 停止合作.
                        s = db_c.GetCount("月结客户", "停止合作").ToString();
                    }
                    if (st.Contains("费用必贵") == true)
                    {
                        s = db_c.GetCount("费用必贵").ToString();
                    }
                    if (st.Contains("客户主动") == true)
                    {
                        s = db_c.GetCount("客户主动").ToString();
                    }
                    bu.ItemName = st + "-" + s;
                }
            }
        }
       
    }
}
