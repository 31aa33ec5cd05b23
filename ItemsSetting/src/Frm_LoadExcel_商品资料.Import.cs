using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using Common;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// The goods of one grid row (the columns of the import grid): 售价 is the retail price and
        /// 参考售价1 to 3 the reference prices; "是", "1" or "True" switch 不计算库存 and 开启序列号 on.
        /// With is自动生成拼音码, or a blank 拼音码 cell, the code is made from the name.
        /// </summary>
        internal static o_Goods Get_商品(DataGridViewRow row, bool is自动生成拼音码)
        {
            o_Goods o = new o_Goods();
            o.品名 = Get_文本(row, "品名");
            o.规格 = Get_文本(row, "规格");
            o.单位 = Get_文本(row, "单位");
            o.品牌 = Get_文本(row, "品牌");
            o.条码 = Get_文本(row, "条码");
            o.商家编码 = Get_文本(row, "商家编码");
            o.商品备注 = Get_文本(row, "商品备注");
            o.分类编号 = Get_文本(row, "分类编号");
            o.分类1ID = DataType.int_from_obj(row.Cells["分类ID"].Value);
            o.零售价 = DataType.decimal_from_obj(row.Cells["售价"].Value);
            o.参考售价 = DataType.decimal_from_obj(row.Cells["参考售价1"].Value);
            o.参考价2 = DataType.decimal_from_obj(row.Cells["参考售价2"].Value);
            o.参考价3 = DataType.decimal_from_obj(row.Cells["参考售价3"].Value);
            o.普通限价 = DataType.decimal_from_obj(row.Cells["普通限价"].Value);
            o.最低限价 = DataType.decimal_from_obj(row.Cells["最低限价"].Value);
            o.默认进价 = DataType.decimal_from_obj(row.Cells["默认进价"].Value);
            o.特价 = DataType.decimal_from_obj(row.Cells["特价"].Value);
            o.预警下限 = DataType.decimal_from_obj(row.Cells["预警下限"].Value);
            // A blank discount means the full price.
            o.商品折扣 = Get_文本(row, "商品折扣") == "" ? 1 : DataType.decimal_from_obj(row.Cells["商品折扣"].Value);
            o.不计算库存 = is是(Get_文本(row, "不计算库存")) ? 1 : 0;
            o.启用序列号 = is是(Get_文本(row, "开启序列号")) ? 1 : 0;
            o.拼音码 = Get_文本(row, "拼音码");
            if (is自动生成拼音码 || o.拼音码 == "")
                o.拼音码 = My_数据转换.ShuRuMa(o.品名);
            return o;
        }

        private static string Get_文本(DataGridViewRow row, string str_列名)
        {
            return Convert.ToString(row.Cells[str_列名].Value).Trim();
        }

        private static bool is是(string str_值)
        {
            return str_值 == "是" || str_值 == "1" || str_值.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds one o_Goods per grid row, skips rows that duplicate another imported row on the
        /// chosen fields, and saves the rest in one call.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (_ds == null && _dt_XmlDataTable == null) return;
            if (!CheckGoodType()) return;

            FrmD_LoadExcel_防重复字段 frm_防重复字段 = new FrmD_LoadExcel_防重复字段();
            if (frm_防重复字段.ShowDialog() != DialogResult.OK) return;//防重复字段
            bool _Is_自动生成拼音码 = frm_防重复字段._Is_自动生成拼音码;//自动生成输入码
            string _str_防重复字段 = frm_防重复字段._str_字段列表;

            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int _int_重复数 = 0;//防重复字段重复的行数
            int _int_货号重复数 = 0;//商家编码重复的行数
            List<o_Goods> _ld_Goods = new List<o_Goods>();//要保存的商品信息
            DataTable _dt_导入数据 = CommFun.Get_DataTable(dgv_Main, true);
            // Splitting an empty list gives one empty entry, so the empty-string check further
            // down, not the Count check, is what turns duplicate checking off.
            List<string> _systemColumns = new List<string>(_str_防重复字段.Split(','));
            bool _b_检查货号 = false;
            // 商家编码 is tested on its own, so a repeated 商家编码 flags a row even when the other
            // chosen fields differ. The remaining fields are then matched together as one combined
            // filter.
            if (_systemColumns.Contains(Type_导入字段.商家编码.ToString()))
            {
                _b_检查货号 = true;
                _systemColumns.Remove(Type_导入字段.商家编码.ToString());
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow _row = dgv_Main.Rows[i];
                o_Goods _goods = Get_商品(_row, _Is_自动生成拼音码);

                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);

                bool _b_重复 = false;
                if (_str_防重复字段 != "")
                {
                    if (_b_检查货号)
                    {
                        string _str_货号 = Convert.ToString(_row.Cells["商家编码"].Value);
                        if (!string.IsNullOrEmpty(_str_货号))
                        {
                            // Quotes are doubled for the DataTable filter syntax. "行号<>i" keeps a
                            // row from matching itself, which relies on 行号 in _dt_导入数据 equalling
                            // the grid index. A blank 商家编码 is never counted as a duplicate.
                            string _str_货号条件 = "商家编码='" + _str_货号.Replace("'", "''") + "' and 行号<>" + i;
                            if (CommFun.isHave_记录(_dt_导入数据, _str_货号条件))
                            {
                                _int_货号重复数++;
                                _b_重复 = true;
                            }
                        }
                    }
                    if (_systemColumns.Count != 0)
                    {
                        string _str_条件 = "1=1";
                        foreach (string _str_字段 in _systemColumns)
                        {
                            string _str_列名 = _str_字段;
                            if (_str_列名 == "") continue;
                            // An empty cell becomes "" here, so rows that are blank in every
                            // chosen field match each other and are flagged.
                            _str_条件 = _str_条件 + " and " + _str_列名 + "='" + Convert.ToString(_row.Cells[_str_列名].Value).Replace("'", "''") + "'";
                        }
                        _str_条件 = _str_条件 + " and 行号<>" + i;
                        if (CommFun.isHave_记录(_dt_导入数据, _str_条件))
                        {
                            _int_重复数++;
                            _b_重复 = true;
                        }
                    }
                }

                // Both rows of a pair find each other, so both are marked red and neither is
                // saved. For example, if rows 3 and 7 share a 商家编码, the count goes up by 2.
                if (_b_重复)
                {
                    for (int j = 0; j < dgv_Main.Columns.Count; j++)
                        _row.Cells[j].Style.BackColor = Color.Red;
                }
                else if (Check_字段长度(_goods))
                    _ld_Goods.Add(_goods);
                else
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }
                    return;
                }
            }

            if (_int_重复数 != 0 || _int_货号重复数 != 0)
                MessageBox.Show("共有" + _int_重复数 + "行数据重复，" + _int_货号重复数 + "行商家编码重复。");

            if (_ld_Goods.Count == 0)
            {
                MessageBox.Show("没有可导入的数据。");
                return;
            }

            string _str_保存未成功原因 = "";
            // A non-empty return means the save failed. Its text is shown and the dialog is
            // cancelled.
            string _str_Client_WebUrl = Parameters.ShangPin.资料.Load_商品信息(_ld_Goods, _str_防重复字段, ref _str_保存未成功原因, ref _frm_进度条, true);
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            if (_str_Client_WebUrl != "")
            {
                MessageBox.Show(_str_Client_WebUrl);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The main window's goods tree and goods list show the new goods.
            CommonBiz.RefreshTree_SelectGoods();
            MessageBox.Show(_str_保存未成功原因);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
