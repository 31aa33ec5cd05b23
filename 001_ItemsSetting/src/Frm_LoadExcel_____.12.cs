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
		/// Checks every grid row. Item names already in the system or repeated within the import
		/// block saving. Barcodes already in the system only ask for confirmation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Check_条码唯一性及名称重复()
		{
			string strExist = "";
			string strRepeat = "";
			int num = 0;
			DataTable dataTable = null;
			DataSet codePatternSetByCustomerIDQuery = new db_Customer().GetCodePatternSetByCustomerIDQuery();
			if (codePatternSetByCustomerIDQuery != null)
			{
				dataTable = codePatternSetByCustomerIDQuery.Tables[0];
			}
			// The progress form is shown only for more than 100 rows, and it stays null otherwise.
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
				string text = Convert.ToString(this.dgv_Main.Rows[i].Cells["CustomerItemBarcode"].Value).Trim();
				string text2 = Convert.ToString(this.dgv_Main.Rows[i].Cells["CustomerItem"].Value);
				if (dataTable != null)
				{
					// Quotes are doubled so that a barcode containing ' does not break the Select
					// filter.
					DataRow[] array = dataTable.Select("CustomerPatternBarcode = '" + text.Replace("'", "''") + "' ");
					if (array != null && array.Length != 0)
					{
						num += array.Length;
					}
					else
					{
						// A barcode counts as a repeat within the import only if the system does
						// not already have it, so no hit is counted twice.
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
				// Rows with an empty name skip the name checks and the progress update.
				if (text2 == "")
				{
					continue;
				}
				if (dataTable != null)
				{
					DataRow[] array2 = dataTable.Select("CustomerItemCode = '" + text2.Replace("'", "''") + "' ");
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
					strRepeat = strRepeat + "在第" + (i + 2).ToString() + "行";
				}
				else
				{
					dicName.Add(text2, "");
				}
				if (this._frm_进度条 != null)
				{
					this._frm_进度条.UpDateProgress_ShowSchedule(this.dgv_Main.Rows.Count, i);
				}
			}
			if (this._frm_进度条 != null)
			{
				// Set back to null so that a later check with 100 rows or fewer does not reuse the
				// closed form.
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
				MessageBox.Show(strMessage, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (num == 0)
			{
				return true;
			}
			if (MessageBox.Show("条码在系统中已经存在有" + num.ToString() + ",确定要这上次导入吗？", "友情提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
			{
				return true;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable ReadXml_顾客资料(string str_XmlFilePath)
		{
			XmlDocument xmlDocument = new XmlDocument();
			// A null resolver stops external DTDs and entities from being fetched while loading.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(str_XmlFilePath);
			MemoryStream outStream = new MemoryStream();
			xmlDocument.Save(outStream);
			outStream.Position = 0L;
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(outStream);
			dataSet.Relations.Clear();
			// Cell rows are linked to their Row by the shared Row_Id.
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
				// Only the last Cell of each Row is kept.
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
				// Cells are grouped by the row index in Column1. A group is flushed when the index
				// changes.
				if (num != Convert.ToInt32(text5) || j == dataTable.Rows.Count - 1)
				{
					// The group flushed while num is 0 becomes the column names, and each later
					// group becomes one data row.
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
					arrayList.Clear();
					num++;
				}
				arrayList.Add(text6);
			}
			return dataTable2;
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
				Process.Start(strFulllFileName_btn_查看模板);
			}
			catch (Exception)
			{
				MessageBox.Show("打开模板文件失败！");
			}
		}
	}
}
