/*
 * Runs a two-step wizard over a tab control for importing new goods from an Excel sheet. The next
 * button moves forward only when Check_ExcelFile returns true, then fills each grid row's category
 * ID and number. The back button steps back. Change_面板 keeps the back, next and import buttons and
 * the category-selection controls in line with the current tab index, and enables import only on
 * the last tab. Categories are matched first by number, then by a name that must be unique;
 * IsNumber checks strings with several regexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Text.RegularExpressions;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        

        void btn_下一步_Click(object sender, EventArgs e)
        {
            if(Check_ExcelFile())
            {
                Change_面板(true);
                // Categories are resolved after the tab change, so the rows are filled by the time
                // the selection controls appear.
                AutoSet_商品分类();
            }
        }

        void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }



        /// <summary>
        /// isNext moves one tab forward, otherwise one back; at either end the index stays put and
        /// only buttons change. With two tabs: next from index 0 reaches 1, the last, so next is
        /// disabled and import enabled; back from 1 returns to 0, disabling back and import.
        /// </summary>
        void Change_面板(bool isNext)
        {
            if (isNext)
            {
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex++;
                    btn_上一步.Enabled = true;
                    btn_全选.Visible = btn_全不选.Visible = btn_选择分类.Visible = chk_启用商品分类管理.Visible = lb_提示.Visible = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex--;
                    btn_下一步.Enabled = true;
                    btn_全选.Visible = btn_全不选.Visible = btn_选择分类.Visible = chk_启用商品分类管理.Visible = lb_提示.Visible = false;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }

                btn_导入数据.Enabled = false;
            }
        }



        void AutoSet_商品分类()
        {
            // All goods types are loaded once per call and reused for every row.
            Parameters.os_GoodsType os_type = Parameters.biz_GoodsType.QueryAll();

            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Rows with no formatted category value are skipped and keep any ID and number set
                // earlier.
                if (dgv_Main.Rows[i].Cells["分类"].FormattedValue == null)
                {
                    continue;
                }

                Parameters.o_GoodsType o_type = get_oGoodsType_分类编号(os_type, dgv_Main.Rows[i].Cells["分类"].FormattedValue.ToString());

                if (o_type == null)
                {
                    // A name lookup is only the fallback when no category number equals the cell
                    // text.
                    o_type = get_oGoodsType_分类名称(os_type, dgv_Main.Rows[i].Cells["分类"].FormattedValue.ToString());
                }

                // With no match, ID and number are cleared so values from an earlier pass don't
                // linger.
                if (o_type == null)
                {
                    dgv_Main.Rows[i].Cells["分类ID"].Value = null;
                    dgv_Main.Rows[i].Cells["分类编号"].Value = null;
                    continue;
                }

                dgv_Main.Rows[i].Cells["分类ID"].Value = o_type.分类ID.ToString();
                dgv_Main.Rows[i].Cells["分类编号"].Value = o_type.分类编号;
            }
        }

        #region 商品分类

        /// <summary>
        /// Returns the first type whose number equals the text exactly, or null for no match or an
        /// empty array.
        /// </summary>
        Parameters.o_GoodsType get_oGoodsType_分类编号(Parameters.os_GoodsType osGoodsType_分类编号, string TypeNumber)
        {
            for (int i = 0; i < osGoodsType_分类编号.objs.Length; i++)
            {
                if (osGoodsType_分类编号.objs[i].分类编号 == TypeNumber)
                {
                    return osGoodsType_分类编号.objs[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a type only when exactly one has this name; a name shared by two types yields
        /// null, the same as no match.
        /// </summary>
        Parameters.o_GoodsType get_oGoodsType_分类名称(Parameters.os_GoodsType osGoodsType_分类名称, string TypeName)
        {
            List<Parameters.o_GoodsType> list = new List<Parameters.o_GoodsType>();


            for (int i = 0; i < osGoodsType_分类名称.objs.Length; i++)
            {
                if (osGoodsType_分类名称.objs[i].名称 == TypeName)
                {
                    list.Add(osGoodsType_分类名称.objs[i]);
                }
            }

            if (list.Count == 1)
            {
                return list.ToArray()[0];
            }





            return null;
        }

        #endregion



        #region 是否全为数字
        /// <summary>
        /// A string passes only if it contains nothing but digits, dots and minus signs, has no two
        /// dots or two minus signs separated only by digits, and fits the real or integer pattern.
        /// For example, "-1.5" passes, while "1.2.3", "12a" and the empty string fail.
        /// </summary>
        bool IsNumber(string strNumber)
        {
            Regex objNotNumberPattern = new Regex("[^0-9.-]");

            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");

            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");

            String strValidRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";

            String strValidIntegerPattern = "^([-]|[0-9])[0-9]*$";

            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");




            return !objNotNumberPattern.IsMatch(strNumber) &&

            !objTwoDotPattern.IsMatch(strNumber) &&

            !objTwoMinusPattern.IsMatch(strNumber) &&

            objNumberPattern.IsMatch(strNumber);
        }
        #endregion




    }
}
