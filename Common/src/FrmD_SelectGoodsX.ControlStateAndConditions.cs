/*
 * Sets up the goods-selection dialog's controls from a payment rule, per-user settings and global
 * options, then builds the SQL filter text used to list goods. Load_窗口控件状态设置 validates the rule
 * and loads the warehouse before touching any controls. It holds _Is_允许刷新Dgv数据 false while it sets
 * them up, then refreshes the list once. get_商品属性条件 reads the code box, the match label set during
 * load and the selected tree node. _Do_恢复窗口参数初始值 clears the shared fields, so a rule must be
 * supplied again before the next load.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Parameters;
using Frame;
using Common;
using Frame.MyControls;



namespace Common
{
	/// <summary>
	/// 返回对象Parameters.o_Goods   IsOK
	/// </summary>
	public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
	{

		#region 　　方　法　　

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Load_窗口控件状态设置()
		{
			// Every later step reads _rule, so loading stops here with the controls left as they
			// are.
			if (_rule == null)
			{
				MessageBox.Show("未设置付款规则,无法选择商品!");
				return;
			}

			//检查付款规则
			string sErr = _rule.InitRule(_rule.int_顾客ID, _rule.int_仓库ID);
			if (sErr != "")
			{
				MessageBox.Show("付款规则错误:" + sErr);
				return;
			}

			//加载仓库
			if (_rule.int_仓库ID > 0)
			{
				_oLib = Parameters.biz_Lib.Query_oByID(_rule.int_仓库ID.ToString());
				if (_oLib == null)
				{
					MessageBox.Show("未找到对应的仓库,仓库ID:" + _rule.int_仓库ID.ToString());
					return;
				}
			}

			//编码查询方式
			rb_按编码.Text = "按编码(全局匹配)";
			// The saved match mode defaults to "全局匹配". Any other saved value becomes the label
			// text, and because that label then lacks "全局匹配", get_商品属性条件 takes one of its narrower
			// branches.
			string sMatch = o_widows_init.GetWindows_String(Frame.global_var.con_user_id, this.Name, this.Name + rb_按编码.Name, "全局匹配");
			if (sMatch != "" && sMatch != "全局匹配")
			{
				rb_按编码.Text = sMatch + "匹配";
			}

			// Refreshing stays off while the radio buttons and combo box change, so their handlers
			// don't reload the grid for each step.
			_Is_允许刷新Dgv数据 = false;

			//销售员权限与业务相关性高，先放到窗口配置里，后期再转到权限管理里
			_IsHave_修改销售价权 = o_widows_init.Is_修改销售价(Frame.global_var.con_user_id);
			_IsHave_低于进价销售权 = o_widows_init.Is_低于进价销售(Frame.global_var.con_user_id);
			_IsHave_进价利润查看权 = o_widows_init.Is_查看利润(Frame.global_var.con_user_id);

			lb_提示.Visible = _IsHave_进价利润查看权;
			dgv_NowLib.Columns["进价"].Visible = _IsHave_进价利润查看权;

			MenuItem_显示商品图片.Visible = Frame.global_Set.en_版本名称 != Frame.en_软件版本.标准版;

			//拆分与合并商品
			if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
			{
				MenuItem_合并商品.Visible = false;
				MenuItem_拆分商品.Visible = false;
			}
			else
			{
				bool is_拆分合并权 = o_widows_init.Is_拆分合并商品(Frame.global_var.con_user_id);
				MenuItem_合并商品.Visible = is_拆分合并权;
				MenuItem_拆分商品.Visible = is_拆分合并权;
			}

			MenuItem_查看数量.Enabled = !Frame.global_Set.is_显示虚拟库存;

			//仓库资料
			if (Frame.global_Set.is_显示虚拟库存 && Frame.global_Set.type_显示虚拟库存方式 == "按仓库")
				dgv_NowLib.Columns["虚拟库存"].Visible = true;
			else
				dgv_NowLib.Columns["虚拟库存"].Visible = false;

			if (!_rule.isShow_虚拟库存 || !Frame.global_Set.is_显示虚拟库存)
			{
				dgv_NowLib.Columns["虚拟库存"].Visible = false;
				dgv_Goods.Columns["虚拟库存数"].Visible = false;

				// This suffix is added to the button's current text, so it builds on whatever text
				// the button already has.
				dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "(" +
					Frame.global_Set.zbda商品资料_采购查询快捷键.ToString() + ")";
			}

			dgv_NowLib.Columns["库位"].Visible = Frame.global_Set.is_显示商品库位;

			//批量添加商品
			if (_strType.Trim() != "" && _dgv_Main != null && _rule.isShow_批量添加按钮)
				chk_批量添加商品.Visible = true;
			else
				chk_批量添加商品.Visible = false;

			if (_strType == "库存盘点" || _strType == o_widows_init.con_仓库明细存库)
				dgv_NowLib.Columns["库存明细"].Visible = true;
			else
				dgv_NowLib.Columns["库存明细"].Visible = false;

			this.lb_仓库.Text = (_oLib != null) ? "可销售库存(" + _oLib.仓库名称 + ")" : "最新库存";

			//初始编码
			if (_IniCode.Length > txt_编码.MaxLength)
			{
				// With a MaxLength of 20, a 25-character initial code keeps only its first 20
				// characters.
				_IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
			}
			txt_编码.Text = _IniCode;
			if (_IniCode != "")
			{
				_KeyEnter_Num = KeyEnterNumber.SelectGoods;
			}

			//商品选择方式
			if (rb_按分类树.Checked || txt_编码.Text.Trim() == "")
				set_分类树或编码查询(Type_商品选择方式.按商品树);
			else
				set_分类树或编码查询(Type_商品选择方式.按编码);

			// These checks run in order and each later call overrides the earlier ones. For
			// example, with a global mode of 按商品树 and an initial code of "A1", the tree mode is
			// set first, and the non-empty code then switches the mode to 按编码.
			if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
				set_分类树或编码查询(Type_商品选择方式.按编码);

			if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
				set_分类树或编码查询(Type_商品选择方式.按商品树);

			if (_IniCode != "")
				set_分类树或编码查询(Type_商品选择方式.按编码);

			if (Tree_Goods.SelectedNode != null)
			{
				Tree_Goods.SelectedNode.Expand();
			}

			cb_数量显示类型.SelectedIndex = o_widows_init.GetWindows(Frame.global_var.con_user_id, this.Name, this.Name + cb_数量显示类型.Name, 0); //加载销售价	

			// Refreshing is turned back on only after every control is set, so the list loads once
			// with the final filter.
			_Is_允许刷新Dgv数据 = true;
			Refresh_商品资料列表();

			//是否启用商品选择窗口的红色渲染
			if (is_商品选择窗口启用红色匹配渲染)
				CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
			else
				CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void _Do_恢复窗口参数初始值()
		{

			_sNowControl = "";
			_IsHave_低于进价销售权 = false;
			_IsHave_修改销售价权 = false;
			_IsHave_进价利润查看权 = false;
			_IniCode = "";
			_strType = "";
			// The batch-add checkbox is restored from the user's saved setting rather than
			// cleared.
			chk_批量添加商品.Checked = o_widows_init.GetWindows_Bool(Frame.global_var.con_user_id, this.Name, this.Name + chk_批量添加商品.Name);
			_rule = null;
			_oLib = null;


			_oGoods = null;
			_oNowLib = null;
			_Dgv_当前选中 = null;
			_dgv_Main = null;
			_商品ID = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string get_商品属性条件()
		{
			string rtv = "";
			// Doubling single quotes keeps the typed text inside the quoted SQL literals built
			// below.
			string sCode = txt_编码.Text.Replace("'", "''");

			// Every clause starts with " and " and uses alias r, so the result is appended after
			// an existing WHERE clause, and the ORDER BY is added last.
			if (rb_按编码.Checked)
			{
				if (rb_按编码.Text.Contains("全局匹配"))
				{
					rtv += " and (( r.ordernum like '%" + sCode + "%' collate Chinese_PRC_CI_AS ";
					rtv += "or r.name like '%" + sCode + "%' collate Chinese_PRC_CI_AS ";
					rtv += "or r.Brand like '%" + sCode + "%' collate Chinese_PRC_CI_AS ";
					rtv += "or ";

					// In fuzzy mode the pinyin code matches anywhere. Otherwise mode 1 matches it
					// as a prefix, and any other mode needs an exact match.
					if (Frame.global_Set.type_拼音码匹配方式 == 1)
					{
						if (Frame.global_Set.is_拼音码模糊匹配)
							rtv += "r.PinCode like '%" + sCode.ToUpper() + "%' collate Chinese_PRC_CI_AS ";
						else
							rtv += "r.PinCode like '" + sCode.ToUpper() + "%' collate Chinese_PRC_CI_AS ";
					}
					else
					{
						if (Frame.global_Set.is_拼音码模糊匹配)
							rtv += "r.PinCode like '%" + sCode.ToUpper() + "%' collate Chinese_PRC_CI_AS ";
						else
							rtv += "r.PinCode = '" + sCode.ToUpper() + "' ";
					}

					rtv += " )) ";
				}
				else if (sCode.Contains(",") || sCode.Contains("，"))
				{
					string[] strLocationName = new string[8];
					// If both comma kinds are present, only the ASCII comma splits. For
					// "fruit,apple", the first part matches a category name or a goods name, and
					// the goods name must also contain the second part. Any parts after the second
					// are ignored.
					string[] strs = sCode.Split(sCode.Contains(",") ? ',' : '，');

					strLocationName[0] = rtv;
					strLocationName[1] = " and (( r.o_goodstypeid in ( select id from o_GoodsType where IsDele = 0 and Name like '%";
					strLocationName[2] = strs[0];
					strLocationName[3] = "%' ) or r.name like '%";
					strLocationName[4] = strs[0];
					strLocationName[5] = "%' ) and r.name like '%";
					strLocationName[6] = strs[1];
					strLocationName[7] = "%' ) ";

					rtv = string.Concat(strLocationName);
				}
				else
				{
					rtv += " and ( r.ordernum like '%" + sCode + "%' collate Chinese_PRC_CI_AS ";
					rtv += "or r.name like '%" + sCode + "%' collate Chinese_PRC_CI_AS ) ";
				}
			}

			// The root node (level 0) adds no category filter, so all categories are listed.
			if (rb_按分类树.Checked && Tree_Goods.SelectedNode != null
				&& Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
			{
				Parameters.o_GoodsType oGoods = (Parameters.o_GoodsType)Tree_Goods.SelectedNode.Tag;
				rtv += " and (r.o_goodstypeid in ( " + get_分类及下级ID(oGoods) + ") ) ";
			}

			rtv += " order by r.num ";

			return rtv;

		}

		/// <summary>
		/// 分类及其全部下级分类的ID，用逗号分隔（下级分类的编号以上级的编号开头）
		/// </summary>
		private static string get_分类及下级ID(Parameters.o_GoodsType oGoodsType)
		{
			// Subcategories are found by a prefix match on the category number. If the query
			// returns nothing usable, only the category's own ID is used.
			Parameters.os_GoodsType os = Parameters.biz_GoodsType.Query_osByCond("分类编号 like '" + oGoodsType.分类编号.Replace("'", "''") + "%'");
			if (os == null || os.objs == null)
			{
				return oGoodsType.分类ID.ToString();
			}
			return string.Join(",", os.objs.Select(o => o.分类ID.ToString()).ToArray());
		}

		#endregion

	}
}
