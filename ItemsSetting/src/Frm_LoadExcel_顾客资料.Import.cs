/*
 * Imports customers from a sheet shown in dgv_Main into the system. The import button first checks
 * the grid against all existing customers, and that check can stop the import or ask for
 * confirmation. Each bound DataRow then becomes a customer through Get_顾客, its type and salesman
 * are resolved by name, and it is added, with failures collected by sheet row. Both the check and
 * the import share the _frm_进度条 field for a progress window on grids over 100 rows; the check
 * closes and clears it before the import loop may create its own. ReadXml_顾客资料 reshapes an XML
 * row/cell file into a table whose first group supplies column names, and another button opens the
 * template workbook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Parameters;
namespace ItemsSetting
{
	public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
	{
		/// <summary>
		/// Saves every grid row as a new customer. Customer types the system lacks are added first
		/// when 自动添加顾客类型 is ticked; otherwise such rows get no type.
		/// </summary>
		private void btn_导入数据_Click(object sender, EventArgs e)
		{
			// Returns without any message when neither source field is set.
			if (_ds == null && _dt_XmlDataTable == null) return;
			if (this.dgv_Main.Rows.Count < 1)
			{
				MessageBox.Show("没有可导入的数据！");
				return;
			}
			// Existing or repeated names stop the import here; existing barcodes only ask for
			// confirmation.
			if (!Check_条码唯一性及名称重复()) return;
			if (this.dgv_Main.Rows.Count > 100)
			{
				this._frm_进度条 = new Frm_进度条();
				this._frm_进度条._str_标题 = "正在导入顾客资料......";
				this._frm_进度条.Show();
				this._frm_进度条.Refresh();
			}
			string str_错误 = "";
			for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
			{
				// Each grid row is read back from the DataRow it is bound to, so values come from
				// the bound table rather than from the cell text.
				DataRow dr = ((DataRowView)this.dgv_Main.Rows[i].DataBoundItem).Row;
				o_Customer o = Get_顾客(dr);
				o.顾客类型ID = Get_顾客类型ID(Get_文本(dr, "顾客类型"), this.chk_自动添加顾客类型.Checked);
				string str_业务员 = Get_文本(dr, "默认业务员");
				if (str_业务员 != "")
				{
					// The salesman is matched by exact name, with single quotes doubled for the
					// filter; no match leaves 默认业务员ID as Get_顾客 left it.
					o_Employee o_业务员 = biz_Employee.Query_oByCond("姓名='" + str_业务员.Replace("'", "''") + "'");
					if (o_业务员 != null) o.默认业务员ID = o_业务员.员工ID;
				}
				// The category AutoSet_顾客分类 found for the row; "" when it found none.
				o.分类编号 = Convert.ToString(this.dgv_Main.Rows[i].Cells["分类编号"].Value);
				if (!biz_Customer.Add(o))
				{
					// A failed add is recorded and the loop goes on; grid row i is reported as
					// sheet row i+2, so row 0 reads 第2行.
					str_错误 = str_错误 + "第" + (i + 2).ToString() + "行" + o.顾客名称 + "保存失败\r\n";
				}
				if (this._frm_进度条 != null) this._frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);
			}
			if (this._frm_进度条 != null)
			{
				this._frm_进度条.Close();
				this._frm_进度条 = null;
			}
			if (str_错误 != "")
			{
				MessageBox.Show(str_错误);
				// On any failure the form stays open with Cancel as its result, and rows already
				// added are not undone here.
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			MessageBox.Show("导入成功！");
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// The customer of one sheet row (the columns of the import grid), type and salesman left
		/// out. The opening receivable also seeds the opening debt and the receivable, the opening
		/// advance the advance; a blank 拼音码 is made from the name and a blank 开户日期 is today.
		/// </summary>
		internal static o_Customer Get_顾客(DataRow dr)
		{
			o_Customer o = new o_Customer();
			o.顾客名称 = Get_文本(dr, "顾客名称");
			o.选定价格 = Get_文本(dr, "选定价格");
			o.所属区域 = Get_文本(dr, "所属区域");
			o.条码 = Get_文本(dr, "条码");
			o.证件号码 = Get_文本(dr, "证件号码");
			o.联系电话 = Get_文本(dr, "联系电话");
			o.顾客地址 = Get_文本(dr, "顾客地址");
			o.联系人 = Get_文本(dr, "联系人");
			o.传真号 = Get_文本(dr, "传真");
			o.Email = Get_文本(dr, "Email");
			o.联系方式2 = Get_文本(dr, "联系电话2");
			o.QQ = Get_文本(dr, "QQ");
			o.顾客备注 = Get_文本(dr, "顾客备注");
			o.拼音码 = Get_文本(dr, "拼音码");
			if (o.拼音码 == "") o.拼音码 = My_数据转换.ShuRuMa(o.顾客名称);
			o.积分 = Get_金额(dr, "积分");
			// One sheet value fills three fields: for example, 期初应收额 500 sets 期初应收额, 期初欠款额 and 应收额
			// all to 500.
			o.期初应收额 = o.期初欠款额 = o.应收额 = Get_金额(dr, "期初应收额");
			o.期初预收额 = o.预收款 = Get_金额(dr, "期初预收额");
			o.是否允许欠款 = is是(Get_文本(dr, "是否允许欠款")) ? 1 : 0;
			o.是否正式会员 = is是(Get_文本(dr, "是否正式会员")) ? 1 : 0;
			o.已停用 = is是(Get_文本(dr, "已停用")) ? 1 : 0;
			// Convert.ToDateTime throws on text it cannot parse, which ends the whole import; a
			// blank birthday becomes DateTime.MinValue.
			o.生日 = Get_文本(dr, "生日") == "" ? DateTime.MinValue : Convert.ToDateTime(Get_文本(dr, "生日"));
			o.开户日期 = Get_文本(dr, "开户日期") == "" ? DateTime.Today : Convert.ToDateTime(Get_文本(dr, "开户日期"));
			return o;
		}

		/// <summary>
		/// "是", "1" and "True" (any case) read as yes; everything else as no.
		/// </summary>
		private static bool is是(string str_值)
		{
			return str_值 == "是" || str_值 == "1" || str_值.Equals("True", StringComparison.OrdinalIgnoreCase);
		}

		private static string Get_文本(DataRow dr, string str_列名)
		{
			// An absent column gives "", and DBNull also converts to "", so callers can test for
			// blanks with == "" alone.
			return dr.Table.Columns.Contains(str_列名) ? Convert.ToString(dr[str_列名]).Trim() : "";
		}

		private static decimal Get_金额(DataRow dr, string str_列名)
		{
			// An absent column gives 0; present values go through DataType.decimal_from_obj.
			return dr.Table.Columns.Contains(str_列名) ? DataType.decimal_from_obj(dr[str_列名]) : 0;
		}

		/// <summary>
		/// The ID of the customer type with this name; a missing type is added (at full price,
		/// 折扣 10) when is自动添加 is set, else 0.
		/// </summary>
		private static int Get_顾客类型ID(string str_类型名称, bool is自动添加)
		{
			if (str_类型名称 == "") return 0;
			// Names are matched exactly, with single quotes doubled for the filter.
			string cond = "类型名称='" + str_类型名称.Replace("'", "''") + "'";
			o_CustomerType o = biz_CustomerType.Query_oByCond(cond);
			if (o == null && is自动添加)
			{
				o_CustomerType o_新类型 = new o_CustomerType();
				o_新类型.类型名称 = str_类型名称;
				o_新类型.折扣 = 10;
				// The new type is queried again for its ID only when saving returns an empty
				// string; otherwise o stays null and 0 is returned.
				if (biz_CustomerType.保存顾客类型(o_新类型) == "")
					o = biz_CustomerType.Query_oByCond(cond);
			}
			return o == null ? 0 : o.顾客类型ID;
		}

		/// <summary>
		/// Checks grid names and barcodes against every customer loaded by SelectAll and against
		/// each other. Existing or repeated names block the import with a message. Barcode hits are
		/// only counted, and the user is asked to confirm; anything but Cancel returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Check_条码唯一性及名称重复()
		{
			string strExist = "";
			string strRepeat = "";
			int num = 0;
			DataTable dataTable = null;
			DataSet codePatternSetByCustomerIDQuery = new db_Customer().SelectAll();
			if (codePatternSetByCustomerIDQuery != null)
			{
				dataTable = codePatternSetByCustomerIDQuery.Tables[0];
			}
			if (this.dgv_Main.Rows.Count > 100)
			{
				this._frm_进度条 = new Frm_进度条();
				this._frm_进度条._str_标题 = "正在检测条码是否重复......";
				this._frm_进度条.Show();
				this._frm_进度条.Refresh();
			}
			Dictionary<string, string> dicName = new Dictionary<string, string>();
			Dictionary<string, string> dicBarcode = new Dictionary<string, string>();
			for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
			{
				string text = Convert.ToString(this.dgv_Main.Rows[i].Cells["条码"].Value).Trim();
				string text2 = Convert.ToString(this.dgv_Main.Rows[i].Cells["顾客名称"].Value);
				if (dataTable != null)
				{
					// A barcode already in the system adds its number of matching customers to
					// num. Only barcodes not in the system are checked for repeats within the
					// sheet, adding 1 per repeat. Both checks are skipped when SelectAll returned
					// null.
					DataRow[] array = dataTable.Select("条码 = '" + text.Replace("'", "''") + "' ");
					if (array != null && array.Length != 0)
					{
						num += array.Length;
					}
					else
					{
						string value;
						if (dicBarcode.TryGetValue(text, out value))
						{
							num++;
						}
						else
						{
							dicBarcode.Add(text, "");
						}
					}
				}
				// Rows with a blank name skip the name checks and the progress update.
				if (text2 == "")
				{
					continue;
				}
				if (dataTable != null)
				{
					DataRow[] array2 = dataTable.Select("顾客名称 = '" + text2.Replace("'", "''") + "' ");
					if (array2 != null && array2.Length != 0)
					{
						strExist = string.Concat(new string[]
						{
							strExist,
							"第",
							(i + 2).ToString(),
							"行",
							text2,
							"已经存在\r\n"
						});
					}
				}
				string value2;
				if (dicName.TryGetValue(text2, out value2))
				{
					// Repeats are listed by the rows after the first occurrence; for example, a
					// name on grid rows 0 and 3 adds 在第5行.
					strRepeat = strRepeat + "在第" + (i + 2).ToString() + "行";
				}
				else
				{
					dicName.Add(text2, "");
				}
				if (this._frm_进度条 != null)
				{
					this._frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);
				}
			}
			if (this._frm_进度条 != null)
			{
				this._frm_进度条.Close();
				this._frm_进度条 = null;
			}
			string strMessage = "";
			if (strExist != "")
			{
				strMessage = strExist + "\r\n";
			}
			if (strRepeat != "")
			{
				strMessage = strMessage + strRepeat + "名称有重复";
			}
			if (strMessage != "")
			{
				// Name problems are reported together and stop the import before any barcode
				// prompt.
				MessageBox.Show(strMessage, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (num == 0)
			{
				return true;
			}
			// Anything other than Cancel counts as consent.
			if (MessageBox.Show("条码在系统中已经存在有" + num.ToString() + ",确定要这上次导入吗？", "友情提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Reads an XML export into DataSet tables named Row and Cell, links them on Row_Id, and
		/// rebuilds a flat sheet whose first group of values becomes the column names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable ReadXml_顾客资料(string str_XmlFilePath)
		{
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver, loading fetches no external DTDs or entities.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(str_XmlFilePath);
			MemoryStream outStream = new MemoryStream();
			xmlDocument.Save(outStream);
			// The stream is rewound so that ReadXml starts at the beginning.
			outStream.Position = 0L;
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(outStream);
			dataSet.Relations.Clear();
			dataSet.Relations.Add("Row_Cell", dataSet.Tables["Row"].Columns["Row_Id"], dataSet.Tables["Cell"].Columns["Row_Id"]);
			DataTable dataTable = new DataTable("Sheet1");
			dataTable.Columns.Add("Row_Id");
			dataTable.Columns.Add("Column1");
			dataTable.Columns.Add("Column2");
			dataTable.Columns.Add("Column3");
			foreach (DataRow dataRow in dataSet.Relations["Row_Cell"].ParentTable.Rows)
			{
				string text = dataRow[0].ToString();
				string text2 = dataRow[1].ToString();
				string text3 = "";
				string text4 = "";
				DataRow[] childRows = dataRow.GetChildRows("Row_Cell");
				// The values kept for each Row are those of its last Cell child, whose first two
				// fields fill Column2 and Column3.
				for (int i = 0; i < childRows.Length; i++)
				{
					text3 = childRows[i][0].ToString();
					text4 = childRows[i][1].ToString();
				}
				object[] values = new object[]
				{
					text,
					text2,
					text3,
					text4
				};
				dataTable.Rows.Add(values);
			}
			ArrayList arrayList = new ArrayList();
			DataTable dataTable2 = new DataTable();
			int num = 0;
			for (int j = 0; j < dataTable.Rows.Count; j++)
			{
				string text5 = dataTable.Rows[j][1].ToString();
				string text6 = dataTable.Rows[j][3].ToString();
				// A new group starts when Column1 differs from the current group number, which
				// then rises by one; for example, Column1 values 0,0,1,1 give a header group of
				// two names and one data row of two values.
				if (num != Convert.ToInt32(text5))
				{
					写入一组();
					arrayList.Clear();
					num++;
				}
				arrayList.Add(text6);
			}
			if (arrayList.Count > 0)
			{
				写入一组();
			}
			return dataTable2;

			// This local function shares num, arrayList and dataTable2: group 0 adds columns, and
			// each later group adds one row.
			void 写入一组()
			{
				if (num == 0)
				{
					for (int k = 0; k < arrayList.Count; k++)
					{
						dataTable2.Columns.Add(arrayList[k].ToString());
					}
				}
				else
				{
					dataTable2.Rows.Add(arrayList.ToArray());
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_查看模板_Click(object sender, EventArgs e)
		{
			try
			{
				string strFulllFileName_btn_查看模板 = Application.StartupPath + "\\Template\\顾客资料模板.xls";
				if (!File.Exists(strFulllFileName_btn_查看模板))
				{
					MessageBox.Show("模板文件不存在！");
					return;
				}
				// Opens the workbook with the program the system associates with .xls; any
				// exception, including a missing handler, shows 打开模板文件失败.
				Process.Start(strFulllFileName_btn_查看模板);
			}
			catch (Exception)
			{
				MessageBox.Show("打开模板文件失败！");
			}
		}
	}
}
