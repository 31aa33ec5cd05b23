/*
 * Collects one batch of a stock count (start time, batch name, counting staff, goods condition and
 * remark) for the warehouse in _oLib and the count in _oPanJallabex. The caller sets _sWindowType,
 * _oLib, _oPanJallabex and, for Modify, _oPanJallabexPi before showing the dialog. Load stamps the
 * current date and then runs InitContent, which copies an existing batch's values into the fields
 * when modifying. OK validates the fields, writes them into _oPanJallabexPi and closes with
 * DialogResult.OK, leaving the result in that public field and the goods SQL in _sSQL. Enter and
 * arrow keys step focus through the fields in a fixed chain.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Data;
using System.Data.SqlClient;
using Parameters;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Stock
{
    public partial class FrmI_NewPanJallabex : FrmBaseDialog
    {
        /// <summary>
        /// "New" by default; "Modify" makes InitContent load the existing batch and makes btn_Ok
        /// update _oPanJallabexPi instead of creating one.
        /// </summary>
        public string _sWindowType;
        public o_Lib _oLib;
        public o_PanJallabex _oPanJallabex;
        public o_PanJallabexPi _oPanJallabexPi;
        /// <summary>
        /// Filled only when the goods-condition dialog is confirmed; otherwise it stays empty.
        /// </summary>
        public string _sSQL;


        public FrmI_NewPanJallabex()
        {
            InitializeComponent();
            _sWindowType = "New";
            _sSQL = "";
        }

        private void FrmI_NewPanJallabex_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _sWindowType + "盘点进度设定";
            this.Text = this.lb_Caption.Text;
            this.txt_本批名称.Select();
            // Runs before InitContent so that in Modify mode the stored start time overwrites
            // today's date.
            dti_开始时间.Value = Biz_Common.CurrentDate();

            InitContent();
        }

        private void InitContent()
        {
            if (_oLib != null)
            {
                lb_仓库.Text = _oLib.仓库名称;
            }
            txt_备注.option = "";
            txt_备注.Text = "";

            if (_sWindowType == "Modify") //修改
            {
                // With a null batch object, Modify mode behaves like New here and the goods button
                // stays enabled.
                if (_oPanJallabexPi != null)
                {
                    // Disabling the button locks the goods condition, which can only be set
                    // through that dialog because the text box is read-only.
                    btn_设定商品.Enabled = false;

                    txt_商品条件.Text = _oPanJallabexPi.商品条件;
                    txt_本批名称.Text = _oPanJallabexPi.批名称;
                    txt_盘点人员.Text = _oPanJallabexPi.盘点人员;
                    txt_备注.Text = _oPanJallabexPi.备注;
                    dti_开始时间.Value = _oPanJallabexPi.开始时间;
                }
            }
        }

        /// <summary>
        /// Returns the first failing check's message and focuses that control; an empty string
        /// means the input passed. Whitespace-only text counts as empty. Remark and start time are
        /// not checked.
        /// </summary>
        private string CheckInput()
        {
            string s = "";
            if (this.txt_本批名称.Text.Trim() == "")
            {
                this.txt_本批名称.Focus();
                s = "请输入本批名称";
            }
            else if (this.txt_盘点人员.Text.Trim() == "")
            {
                this.txt_盘点人员.Focus();
                s = "请输入盘点人员";
            }
            else if (this.txt_商品条件.Text.Trim() == "")
            {
                // Focus goes to the button because the condition box itself cannot be typed into.
                this.btn_设定商品.Focus();
                s = "请先设定商品";
            }

            return s;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string s = this.CheckInput();
            if (s != "")
            {
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // In Modify mode the existing _oPanJallabexPi is updated in place, so the caller must have
            // set it. _oPanJallabex and _oLib must be set in both modes.
            if (_sWindowType == "New")
            {
                _oPanJallabexPi = new o_PanJallabexPi();
            }

            _oPanJallabexPi.盘点ID = _oPanJallabex.盘点ID;
            _oPanJallabexPi.仓库ID = _oLib.仓库ID;

            _oPanJallabexPi.商品条件 = this.txt_商品条件.Text;           
            _oPanJallabexPi.批名称 = this.txt_本批名称.Text;
            _oPanJallabexPi.备注 = this.txt_备注.Text;
            _oPanJallabexPi.盘点人员 = this.txt_盘点人员.Text;

            _oPanJallabexPi.开始时间 = this.dti_开始时间.Value;

            if (_sWindowType == "New")
            {
                // Only new batches start at progress 1; a modified batch keeps its stored
                // progress.
                _oPanJallabexPi.盘点进度 = 1;
            }

            // Setting DialogResult closes the modal dialog; the designer sets btn_Ok's own
            // DialogResult to None so a failed check keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_设定商品_Click(object sender, EventArgs e)
        {
            using (FrmD_ChooseGoodsCond frm = new FrmD_ChooseGoodsCond())
            {
                frm._sLibID = _oLib.仓库ID.ToString();
                frm._sPanJallabexID = _oPanJallabex.盘点ID.ToString();
                
                // On Cancel, the previous condition and _sSQL are kept unchanged.
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return; 
                }
                this.txt_商品条件.Text = frm._sCond;
                _sSQL = frm._sSQL;
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler whichever control has focus.
        /// </summary>
        private void FrmI_NewPanJallabex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Focus chain for Enter/Down: start time, batch name, staff, goods condition, remark; Up
        /// walks it back.
        /// </summary>
        private void dti_开始时间_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_本批名称.Focus();
            }
            else if(e.KeyCode == Keys.Down)
            {
                this.txt_本批名称.Focus();
            }
        }

        private void txt_本批名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)        
            {
                this.txt_盘点人员.Focus();
            }        
            else if(e.KeyCode == Keys.Down)
            {
                this.txt_盘点人员.Focus();
            }
            else if(e.KeyCode == Keys.Up)
            {
                this.dti_开始时间.Focus();
            }
        }

        private void txt_盘点人员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_商品条件.Focus();
            }
            else if(e.KeyCode == Keys.Down)
            {
                this.txt_商品条件.Focus();
            }
            else if(e.KeyCode == Keys.Up)
            {
                this.txt_本批名称.Focus();
            }
        }

        private void txt_商品条件_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Enter on the read-only condition box opens the goods dialog instead of moving
                // on.
                this.btn_设定商品.PerformClick();
            }
            else if(e.KeyCode == Keys.Down)
            {
                this.txt_备注.Focus();
            }
            else if(e.KeyCode == Keys.Up)
            {
                this.txt_盘点人员.Focus();
            }        
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the remark submits through btn_Ok, so the same validation runs.
                this.btn_Ok.PerformClick();
            }
            else if(e.KeyCode == Keys.Up)
            {
                this.txt_商品条件.Focus();
            }        
        }
    }
}
