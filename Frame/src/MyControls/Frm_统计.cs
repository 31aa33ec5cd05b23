/*
 * Turns the rows of an external grid into a string table and lets the user pick grouping columns
 * and numeric columns to total. dgv_Main must be set before the form loads; Load fills both check
 * lists and the table dt, and the OK button passes dt and the two checked-name arrays to a modal
 * result form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame.MyControls
{
	public partial class Frm_统计 : FrmBaseDialog
	{
		public DataGridView dgv_Main;
		private DataTable dt;

        /// <summary>
        /// 获得要统计的条件和项目
        /// </summary>
        private void Frm_统计_Load( object sender, EventArgs e )
        {
            // Without a grid the form opens with empty lists.
            if ( this.dgv_Main == null )
            {
                return;
            }

            // Every column, visible or not, adds a table column in grid order, so dt.Columns[j]
            // lines up with dgv_Main.Columns[j] in the row copy below.
            for ( int i = 0; i < this.dgv_Main.Columns.Count; i++ )
            {
                string str_项目 = this.dgv_Main.Columns[i].HeaderText;
                for ( int j = 0; j < this.dgv_Main.Columns.Count; j++ )
                {
                    if ( j == i )
                    {
                        continue;
                    }
                    // If another header contains this one, the column's Name is used instead. With
                    // headers "数量" and "数量合计", "数量" switches to its Name while "数量合计" keeps its
                    // header.
                    if ( this.dgv_Main.Columns[j].HeaderText.Contains( str_项目 ) == true )
                    {
                        str_项目 = this.dgv_Main.Columns[i].Name;
                    }
                }
                if ( this.dgv_Main.Columns[i].Visible == true )
                {
                    // Only Decimal, Int32 or Double columns can be totalled, but every visible
                    // column can be a condition.
                    if
                        (
                            dgv_Main.Columns[i].ValueType == typeof( System.Decimal ) ||
                            dgv_Main.Columns[i].ValueType == typeof( System.Int32 ) ||
                            dgv_Main.Columns[i].ValueType == typeof( System.Double )
                        )
                    {
                        this.clst_统计项目.Items.Add( str_项目, false );
                    }
                    this.clst_统计条件.Items.Add( str_项目, false );
                }
                this.dt.Columns.Add( str_项目 );
            }

            for ( int i = 0; i < this.dgv_Main.Rows.Count; i++ )
            {
                DataRow row = this.dt.NewRow();
                for ( int j = 0; j < this.dgv_Main.Columns.Count; j++ )
                {
                    try
                    {
                        // Cells are stored as text; a null Value throws on ToString and is caught,
                        // storing an empty string.
                        row[this.dt.Columns[j].ColumnName] = this.dgv_Main.Rows[i].Cells[this.dgv_Main.Columns[j].Name].Value.ToString();
                    }
                    catch
                    {
                        row[this.dt.Columns[j].ColumnName] = "";
                    }
                }
                this.dt.Rows.Add( row );
            }
        }

        private void btn_Ok_Click( object sender, EventArgs e )
        {
            if ( this.clst_统计条件.CheckedItems.Count == 0 )
            {
                MessageBox.Show( "请选择统计条件！" );
                return;
            }
            if ( this.clst_统计项目.CheckedItems.Count == 0 )
            {
                MessageBox.Show( "请选择统计项目！" );
                return;
            }

            string str_统计条件 = "", str_统计项目 = "";
            // Checked names are joined with commas in list order, then split into arrays below.
            for ( int i = 0; i < this.clst_统计条件.Items.Count; i++ )
            {
                string str = this.clst_统计条件.Items[i].ToString();
                if ( this.clst_统计条件.CheckedItems.Contains( str ) == true )
                {
                    if ( str_统计条件 == "" )
                    {
                        str_统计条件 = str_统计条件 + str;
                    }
                    else
                    {
                        str_统计条件 = str_统计条件 + "," + str;
                    }
                }
            }

            for ( int i = 0; i < this.clst_统计项目.Items.Count; i++ )
            {
                string str = this.clst_统计项目.Items[i].ToString();
                if ( this.clst_统计项目.CheckedItems.Contains( str ) == true )
                {
                    if ( str_统计项目 == "" )
                    {
                        str_统计项目 = str_统计项目 + str;
                    }
                    else
                    {
                        str_统计项目 = str_统计项目 + "," + str;
                    }
                }
            }
            string[] 统计项目 = str_统计项目.Split( ',' );
            string[] 统计条件 = str_统计条件.Split( ',' );

            // The result form receives the same dt instance built during Load.
            Frm_统计结果 frm_统计结果 = new Frm_统计结果();
            frm_统计结果._dt_源 = dt;
            frm_统计结果._str_统计条件 = 统计条件;
            frm_统计结果._str_统计项目 = 统计项目;
            frm_统计结果.ShowDialog();
        }
    }
}
