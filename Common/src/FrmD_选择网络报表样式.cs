/*
 * Lets the user pick one report layout from a list supplied by the caller and saves its bytes as a
 * local report file. The caller fills _osReports and _type before the form is shown. Load copies
 * the reports into a cache, builds one check box per distinct tag, and shows every report as a
 * clickable picture. Ticking tags rebuilds the pictures from the cache, and a click records the
 * chosen report. OK writes that report's content under the report path, with a file name that
 * depends on _type; the static return_物理报表文件名 maps a type and sales format to the bare file name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_选择网络报表样式 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads; when it is null, Load builds nothing and Shown
        /// reports the missing list and closes the form.
        /// </summary>
        public Frame.Service1.Web1.os_Reports _osReports = null;
        /// <summary>
        /// Chooses the file name the download is saved under, and is shown in the empty-list
        /// message.
        /// </summary>
        public Frame.Service1.Web1.enum_FunType _type;
        /// <summary>
        /// Copy of _osReports.objs; every filter pass rebuilds the pictures from this list, not
        /// from the visible controls.
        /// </summary>
        List<Frame.Service1.Web1.o_Reports> _list_缓存数据;
        /// <summary>
        /// Set only by a picture click and read by OK. It is not cleared when the pictures are
        /// rebuilt, so a report hidden by a later filter still counts as chosen.
        /// </summary>
        Frame.Service1.Web1.o_Reports _now_Selected;
        /// <summary>
        /// Name used for the 销售零售 type; return_物理报表文件名 returns the same literal for the "经典格式1"
        /// format.
        /// </summary>
        static string _fileName_网络下载报表 = "网络下载.grf";

        public FrmD_选择网络报表样式()
        {
            InitializeComponent();
        }

        private void FrmD_选择网络报表样式_Load(object sender, EventArgs e)
        {
            if (_osReports != null)
            {
                _list_缓存数据 = new List<Frame.Service1.Web1.o_Reports>();
                foreach (Frame.Service1.Web1.o_Reports oReports in _osReports.objs)
                {
                    _list_缓存数据.Add(oReports);
                }

                this.refresh_标签列表();//加载右边列表
                // An empty filter shows everything: "".Split(',') gives one empty string, and
                // every report's tag text contains it.
                refresh_Data(_list_缓存数据, "");
                this. lb_Caption.Focus();//POS机切换到程序时，可以直接用条码枪扫描

            }
            else
            {
                return;
            }
        }

        private void FrmD_选择网络报表样式_Shown(object sender, EventArgs e)
        {
            if (_osReports == null)
            {
                MessageBox.Show(_type + "：没有可用的网络报表");
                this.Close();
            }
        }

        /// <summary>
        /// Collects distinct tags in first-seen order. Each report's 标签 is split on commas and the
        /// pieces are kept untrimmed, so "A, B" yields "A" and " B". Reports with blank tag text
        /// are skipped.
        /// </summary>
        List<string> get_标签列表(List<Frame.Service1.Web1.o_Reports> list)
        {
            List<string> str_标签列表 = new List<string>();//标签集合

            foreach (Frame.Service1.Web1.o_Reports item in list)
            {
                if (item.标签.Trim() == "")
                {
                    continue;
                }

                foreach (string tag in item.标签.Split(','))
                {
                    if (!str_标签列表.Contains(tag))
                    {
                        str_标签列表.Add(tag);
                    }
                }
            }
            return str_标签列表;
        }

        /// <summary>
        /// Rebuilds the tag strip as a leading caption label followed by one check box per tag,
        /// each wired to tmp_CheckedChanged; that handler skips the label through its CheckBox
        /// test.
        /// </summary>
        private void refresh_标签列表()
        {
            List<string> str_标签列表 = new List<string>();//标签集合

            #region 标签列表
          
                str_标签列表 = get_标签列表(_list_缓存数据);
         

            //每次刷新，清空标签列表
            this.panel_标签.Controls.Clear();

            Label tmpLabel = new Label();
            tmpLabel.Text = "标签";
            tmpLabel.Width = 20;
            tmpLabel.AutoSize = true;
            this.panel_标签.Controls.Add(tmpLabel);

            foreach (string tag in str_标签列表)
            {
                CheckBox tmpCheckBox = new CheckBox();
                tmpCheckBox.AutoSize = true;
                tmpCheckBox.CheckedChanged += new EventHandler(tmp_CheckedChanged);
                this.panel_标签.Controls.Add(tmpCheckBox);
                tmpCheckBox.Text=tag;
            }

            this.panel_标签.Refresh();
            #endregion
        }

        
        /// <summary>
        /// Joins the texts of the ticked boxes and refilters. Ticking A and B gives ",A,B", which
        /// is trimmed to "A,B"; with nothing ticked the result is "" and every report is shown
        /// again.
        /// </summary>
        void tmp_CheckedChanged(object sender, EventArgs e)
        {
            //先获取所有确定了的标签
            string str_标签 = "";
            foreach (Control item in this.panel_标签.Controls)
            {
                if (!(item is CheckBox))
                {
                    continue;
                }
                if (((CheckBox)item).Checked == false)
                {
                    continue;
                }

                str_标签 += "," + ((CheckBox)item).Text;
            }

            str_标签 = str_标签.Trim(',');

            //根据标签刷新报表
            refresh_Data(_list_缓存数据, str_标签);
        }

        /// <summary>
        /// A report is kept when its tag text contains any of the comma-separated tags as a
        /// substring. The match is therefore an OR, and tag "红" also matches "红色". The panel is
        /// hidden while the controls are added and shown again at the end.
        /// </summary>
        void refresh_Data(List<Frame.Service1.Web1.o_Reports> list, string tags)
        {
            bool check;
            MyImage tmpPicture;

            this.panel_图片容器.Visible = false;
            this.panel_图片容器.Controls.Clear();

            foreach (Frame.Service1.Web1.o_Reports items in list)
            {
                check = false;
                //有输入条件则根据标签选择；否则全部填充
                foreach (string tag in tags.Split(','))
                {
                    if (items.标签.Contains(tag))
                    {
                        check = true;
                        break;
                    }
                }
                if (!check)
                {
                    continue;
                }

                tmpPicture = new MyImage();
                tmpPicture.image = byteToImage(items.图片内容);
                tmpPicture.isSelect = false;
                tmpPicture._reportName = items.报表名称;
                tmpPicture.Tag=items;
                tmpPicture.ClickEvent += new MyImage.ClickEventHander(tmpPicture_ClickEvent);

                this.panel_图片容器.Controls.Add(tmpPicture);
                // Size is taken from the decoded picture after the control is added, when there is
                // one.
                if (tmpPicture.image != null)
                {
                    // A 100x60 image gives a 103x63 control.
                    tmpPicture.Width = tmpPicture.image.Width  + 3;
                    tmpPicture.Height = tmpPicture.image.Height+3 ;
                }
            }

            // A fresh 1x1 button is added after the pictures and takes focus, so keyboard focus
            // sits in the panel without landing on a picture; each click moves focus back to it.
            _btn_焦点 = new Button();
            _btn_焦点.Size = new Size(1, 1);
            this.panel_图片容器.Controls.Add(_btn_焦点);
            _btn_焦点.Focus();

            this.panel_图片容器.Visible = true;
        }

        Button _btn_焦点;

        /// <summary>
        /// Single selection: clears isSelect on every picture, marks the clicked one and keeps its
        /// report from Tag for OK.
        /// </summary>
        void tmpPicture_ClickEvent(MyImage myImage)
        {
            foreach (Control item in this.panel_图片容器.Controls)
            {
                if (!(item is MyImage))
                {
                    continue;
                }
                ((MyImage)item).isSelect = false;
            }

            myImage.isSelect = true;
            _now_Selected = (Frame.Service1.Web1.o_Reports)myImage.Tag;

            // _btn_焦点 is null only before the first refresh_Data.
            if (_btn_焦点 == null)
            {
                return;
            }

            this._btn_焦点.Focus();
        }

        /// <summary>
        /// Returns null for missing bytes, and refresh_Data then leaves that picture at its default
        /// size. The stream stays open because Image.FromStream needs it for the lifetime of the
        /// image.
        /// </summary>
        private Image byteToImage(byte[] myByte)
        {
            if (myByte == null)
            {
                return null;
            }

            MemoryStream baseStream = new MemoryStream(myByte);
            return Image.FromStream(baseStream);
        }

        /// <summary>
        /// On either refusal, setting DialogResult to None keeps the dialog open so the user can
        /// pick again or cancel.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 判断
            if (_now_Selected == null)
            {
                MessageBox.Show("未指定报表");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (MessageBox.Show("确定下载并使用选中的报表？", "使用网络报表？", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            #endregion

            // Errors while saving are shown inside do_下载报表到本地 and not passed back, so this click
            // still ends normally.
            do_下载报表到本地(_now_Selected);
        }

        /// <summary>
        /// Builds ReportPath plus a name chosen by _type, deletes any old file, then writes 报表内容.
        /// For a type not listed, the name part stays empty. tmpStr records the current step so the
        /// error message says which step failed.
        /// </summary>
        public void do_下载报表到本地(Frame.Service1.Web1.o_Reports oReports)
        {
            #region 声明
            string fullFileName = "";//物理文件名的全文名           
            string tmpStr = "";
            #endregion

            if (oReports == null)
            {
                return;
            }

            #region 文件名设置
            fullFileName = Frame.global_Set.ReportPath;
            if (_type == Frame.Service1.Web1.enum_FunType.退货)
            {
                fullFileName += global_Pub._fileName_THReport;
            }
            else if (_type == Frame.Service1.Web1.enum_FunType.盘点)
            {
                fullFileName += global_Pub._fileName_PDReport;
            }
            else if (_type == Frame.Service1.Web1.enum_FunType.入库)
            {
                fullFileName += global_Pub._fileName_RKReport;
            }
            else if (_type == Frame.Service1.Web1.enum_FunType.调拨)
            {
                fullFileName += global_Pub._fileName_DBReport;
            }
            else if (_type == Frame.Service1.Web1.enum_FunType.无任何条件)
            {
                fullFileName += "默认报表.grf";
            }
            else if (_type == Frame.Service1.Web1.enum_FunType.销售零售)
            {
                fullFileName += _fileName_网络下载报表;
            }
            #endregion

            #region 文件存盘           
            try
            {
                tmpStr = "1、检测和删除缓存报表目录下的原有文件（若存在多级目录，系统全部进行清理）";
                // File.Delete does not throw when the file is absent, so a first download works
                // too.
                File.Delete(fullFileName);

                tmpStr = "2、缓存文件";
                File.WriteAllBytes(fullFileName, oReports.报表内容);

            }
            catch (Exception ex)
            {
                MessageBox.Show(tmpStr + "出错:" + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Returns the bare file name, without ReportPath. For sales the format string picks the
        /// name, unknown formats fall back to JXCReport1, and "经典格式1" matches the name the download
        /// writes for sales. Types not listed give "".
        /// </summary>
        public static string return_物理报表文件名(Frame.Service1.Web1.enum_FunType type, string str_销售报表格式)
        {
            string fullFileName = "";
            if (type == Frame.Service1.Web1.enum_FunType.销售零售)
            {
                switch (str_销售报表格式)
                {
                    case "BiB格式":
                        fullFileName = global_Pub._fileName_BiBReport;
                        break;

                    case "小票格式A":
                        fullFileName = global_Pub._fileName_SmallReportA;
                        break;

                    case "小票格式B":
                        fullFileName = global_Pub._fileName_SmallReportB;
                        break;

                    case "进销存格式1":
                        fullFileName = global_Pub._fileName_JXCReport1;
                        break;

                    case "进销存格式2":
                        fullFileName = global_Pub._fileName_JXCReport2;
                        break;

                    case "经典格式1":
                        fullFileName = "网络下载.grf";
                        break;

                    default:
                        fullFileName = global_Pub._fileName_JXCReport1;
                        break;
                }
            }
            else if (type == Frame.Service1.Web1.enum_FunType.退货)
            {
                fullFileName = global_Pub._fileName_THReport;
            }
            else if (type == Frame.Service1.Web1.enum_FunType.盘点)
            {
                fullFileName = global_Pub._fileName_PDReport;
            }
            else if (type == Frame.Service1.Web1.enum_FunType.入库)
            {
                fullFileName = global_Pub._fileName_RKReport;
            }
            else if (type == Frame.Service1.Web1.enum_FunType.调拨)
            {
                fullFileName = global_Pub._fileName_DBReport;
            }
            else if (type == Frame.Service1.Web1.enum_FunType.无任何条件)
            {
                fullFileName = "默认报表.grf";
            }

            return fullFileName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the tag strip at the top and lets the picture panel fill the rest. The picture
        /// panel ends first in the child order, so it is docked last and takes the remaining space.
        /// Enter triggers Cancel, because AcceptButton is btn_Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel_标签 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_图片容器 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 484);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(654, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            this.lb_Caption.Text = "选择网络报表样式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new System.Drawing.Size(884, 522);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(256, 256);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_标签
            // 
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标签.Location = new System.Drawing.Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new System.Drawing.Size(884, 25);
            this.panel_标签.TabIndex = 9;
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_图片容器.Location = new System.Drawing.Point(0, 25);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(884, 459);
            this.panel_图片容器.TabIndex = 11;
            // 
            // FrmD_选择网络报表样式
            // 
            this.AcceptButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmD_选择网络报表样式_Load);
            this.Shown += new System.EventHandler(this.FrmD_选择网络报表样式_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList images;
        /// <summary>
        /// Holds the caption label and the tag check boxes; refresh_标签列表 rebuilds it.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panel_标签;
        /// <summary>
        /// Holds the report pictures and the focus button; refresh_Data rebuilds it.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panel_图片容器;
    }
}
