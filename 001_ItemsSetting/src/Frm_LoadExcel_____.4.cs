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
            int _int_货号重复数 = 0;//货号重复的行数
            List<o_Goods> _ld_Goods = new List<o_Goods>();//要保存的商品信息
            DataTable _dt_导入数据 = FormFunction.Get_DataTable(dgv_Main, true);
            // Splitting an empty list gives one empty entry, so the empty-string check further
            // down, not the Count check, is what turns duplicate checking off.
            List<string> _systemColumns = new List<string>(_str_防重复字段.Split(','));
            bool _b_检查货号 = false;
            // 货号 is tested on its own, so a repeated 货号 flags a row even when the other chosen
            // fields differ. The remaining fields are then matched together as one combined
            // filter.
            if (_systemColumns.Contains(o_Goods.字段.str_货号))
            {
                _b_检查货号 = true;
                _systemColumns.Remove(o_Goods.字段.str_货号);
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow _row = dgv_Main.Rows[i];
                o_Goods _goods = new o_Goods();

                if (_row.Cells[o_Goods.字段.str_类别E].Value != null)
                    _goods.GoodsTypes_ID = Convert.ToString(_row.Cells[o_Goods.字段.str_类别E].Value);
                if (_row.Cells[o_Goods.字段.str_品名].Value != null)
                    _goods.品名 = _row.Cells[o_Goods.字段.str_品名].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_规格].Value != null)
                    _goods.规格 = _row.Cells[o_Goods.字段.str_规格].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_单位].Value != null)
                    _goods.单位 = _row.Cells[o_Goods.字段.str_单位].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_产地].Value != null)
                    _goods.产地 = _row.Cells[o_Goods.字段.str_产地].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_条码].Value != null)
                    _goods.条码 = _row.Cells[o_Goods.字段.str_条码].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_进价].Value != null)
                    _goods.进价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_进价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_备注].Value != null)
                    _goods.备注 = _row.Cells[o_Goods.字段.str_备注].Value.ToString();
                if (_row.Cells[o_Goods.字段.str_售价].Value != null)
                    _goods.售价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_售价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_会员价].Value != null)
                    _goods.会员价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_会员价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_批发价].Value != null)
                    _goods.批发价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_批发价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_最低售价].Value != null)
                    _goods.最低售价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_最低售价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_最高进价].Value != null)
                    _goods.最高进价 = Convert.ToDecimal(_row.Cells[o_Goods.字段.str_最高进价].Value).ToString();
                if (_row.Cells[o_Goods.字段.str_货号].Value != null)
                    _goods.货号 = _row.Cells[o_Goods.字段.str_货号].Value.ToString();
                _goods.库存下限 = Convert.ToString(_row.Cells[o_Goods.字段.str_库存下限].Value);
                _goods.库存数量 = 0;
                _goods.是否停用 = 0;
                _goods.销售数量 = 0;
                _goods.库存上限 = Convert.ToString(_row.Cells[o_Goods.字段.str_库存上限].Value);
                // This replaces the decimal-converted 进价 set above with the cell text as it
                // stands.
                _goods.进价 = Convert.ToString(_row.Cells[o_Goods.字段.str_进价].Value);
                _goods.保质期 = Convert.ToString(_row.Cells[o_Goods.字段.str_保质期].Value);
                _goods.提成 = Convert.ToString(_row.Cells[o_Goods.字段.str_提成].Value);
                if (_row.Cells[o_Goods.字段.str_是否停用].Value != null)
                    _goods.是否停用 = _row.Cells[o_Goods.字段.str_是否停用].Value.ToString() == "是" ? 1 : 0;
                if (_row.Cells[o_Goods.字段.str_是否积分].Value != null)
                    _goods.是否积分 = _row.Cells[o_Goods.字段.str_是否积分].Value.ToString() == "是" ? 1 : 0;

                // When pinyin codes are generated, the 输入码 column is ignored.
                if (_Is_自动生成拼音码)
                {
                    if (_row.Cells[o_Goods.字段.str_品名].Value != null)
                        _goods.输入码 = PinYin.Get_拼音码(_row.Cells[o_Goods.字段.str_品名].Value.ToString());
                }
                else if (_row.Cells[o_Goods.字段.str_输入码].Value != null)
                    _goods.输入码 = _row.Cells[o_Goods.字段.str_输入码].Value.ToString();

                if (_frm_进度条 != null)
                    FormFunction.Set_PrograssBarControl(_frm_进度条, dgv_Main.Rows.Count, i);

                bool _b_重复 = false;
                if (_str_防重复字段 != "")
                {
                    if (_b_检查货号)
                    {
                        string _str_货号 = Convert.ToString(_row.Cells[o_Goods.字段.str_货号].Value);
                        if (!string.IsNullOrEmpty(_str_货号))
                        {
                            // Quotes are doubled for the DataTable filter syntax. "行号<>i" keeps a
                            // row from matching itself, which relies on 行号 in _dt_导入数据 equalling
                            // the grid index. A blank 货号 is never counted as a duplicate.
                            string _str_货号条件 = o_Goods.字段.str_货号 + "='" + _str_货号.Replace("'", "''") + "' and 行号<>" + i;
                            if (FormFunction.Exists_数据(_dt_导入数据, _str_货号条件))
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
                            // 类别 is compared through the 类别E column, the same column GoodsTypes_ID
                            // is read from.
                            if (_str_列名 == o_Goods.字段.str_类别) _str_列名 = o_Goods.字段.str_类别E;
                            // An empty cell becomes "" here, so rows that are blank in every
                            // chosen field match each other and are flagged.
                            _str_条件 = _str_条件 + " and " + _str_列名 + "='" + Convert.ToString(_row.Cells[_str_列名].Value).Replace("'", "''") + "'";
                        }
                        _str_条件 = _str_条件 + " and 行号<>" + i;
                        if (FormFunction.Exists_数据(_dt_导入数据, _str_条件))
                        {
                            _int_重复数++;
                            _b_重复 = true;
                        }
                    }
                }

                // Both rows of a pair find each other, so both are marked red and neither is
                // saved. For example, if rows 3 and 7 share a 货号, the 货号 count goes up by 2.
                if (_b_重复)
                {
                    for (int j = 0; j < dgv_Main.Columns.Count; j++)
                        _row.Cells[j].Style.BackColor = Color.Red;
                }
                else if (Check_字段长度(_goods))
                    _ld_Goods.Add(_goods);
                else
                    return;
            }

            if (_int_重复数 != 0 || _int_货号重复数 != 0)
                MessageBox.Show("共有" + _int_重复数 + "行数据重复，" + _int_货号重复数 + "行货号重复。");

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
            if (Parameters.ShangPin.资料.Get_刷新方式() == 1)
                Parameters.ShangPin.资料.Refresh_商品缓存();
            MessageBox.Show(_str_保存未成功原因);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
