/*
 * Handles the goods dialog's picture and multi-unit tab. The picture size is measured by
 * re-encoding the bitmap, and deleting the picture works differently for a picture not yet saved
 * and one already stored under the goods' ID. The multi-unit tab opens only once a goods name is
 * entered. Its upper and lower goods panels load their name lists the first time they are shown,
 * and their labels follow the chosen goods or the typed values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using grproLib;
namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region Get,Set函数

        /// <summary>
        /// 得到图片大小
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // Bmp is the fallback, so any extension other than ".bmp", ".jpg" or ".gif" (for
            // example ".png") is measured as a BMP encoding.
            System.Drawing.Imaging.ImageFormat imageFormat = 
                System.Drawing.Imaging.ImageFormat.Bmp;

            //从图像类得到字节数组，实现如下三部：
            //  1：先在内存里建一个空位
            //  2：将数据存到内存里,图像的保存用到了Format格式
            //  3：将数据从内存里读出来，到此为止就得到了字节数组
            if (this._sPicType == ".bmp")
            {
                imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            }
            else if (this._sPicType == ".jpg")
            {
                imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            else if (this._sPicType == ".gif")
            {
                imageFormat = System.Drawing.Imaging.ImageFormat.Gif;
            }
            MemoryStream ms = new MemoryStream();
            {
                bitmap.Save(ms, imageFormat);
            }
            // The result is the byte length of the bitmap re-encoded in that format, not the size
            // of the file it came from, so the same image can measure differently as JPEG and as
            // BMP.
            byte[] buffer = ms.ToArray();
            //使用decimal类型数值
            decimal filesize = buffer.Length;
            return filesize;
        }

        #endregion

        #region 事件

        //删除图片
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            if (pic_商品.Image == null)
            {
                return;
            }

            // The "新增" flag means the picture has not been saved yet, so it is cleared locally
            // with no prompt and no lookup.
            if (_Is_新增or修改图片 == "新增")
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "新增";
                this._Is_保存图片 = false;
                return;
            }

            // Any flag value other than "新增" or "修改" leaves the picture as it is, with no message.
            if (_Is_新增or修改图片 != "修改")
            {
                return;
            }

            DialogResult result = MessageBox.Show("确认删除?", "删除商品图片", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (result != DialogResult.OK)
            {
                return;
            }

            int num;

            // The goods' stored pictures are deleted; none stored stops with a message and keeps
            // the picture.
            os_Picture oi = biz_Picture.Query_osByGroupAndName("商品图片", _oGoods.商品ID.ToString());

            // The count is set only on this path, because the other path returns before the count
            // is read.
            if (oi != null)
            {
                num = 0;
                foreach (o_Picture item in oi.objs)
                {
                    // Each stored picture of the goods is deleted by its own ID, and only
                    // successful deletes are counted.
                    if (biz_Picture.Delete(item.PIC_ID.ToString()))
                    {
                        num++;
                    }
                }
            }
            else
            {
                MessageBox.Show("没有数据");
                return;
            }

            // The picture is cleared only when a stored picture was deleted; a picture chosen
            // afterwards is then added as new.
            if (num > 0)
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "新增";
                this._Is_保存图片 = false;
            }
            else
            {
                // This is reached when pictures were found but none was deleted, for example an
                // empty result set.
                MessageBox.Show("没有数据");
                return;
            }
        }

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string _url = "http://help.example/image_more/help.html?gswakMode=false&mode=1#/element/56";
            // The help address is shown as message text and is not opened.
            MessageBox.Show(_url);
        }

        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The check runs only when the multi-unit tab becomes the selected tab; switching to
            // any other tab does nothing here.
            if (tabControl1.SelectedTab != this.tabItem_设置多单位)
            {
                return;
            }

            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请先录入商品名称,再进行点击【设置多单位】选项框!", "商品默认单位设置提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Selecting the goods data tab again raises this handler once more, and that call
                // returns at the first check.
                this.tabControl1.SelectedTab = this.tabItem_商品资料;
                this.txt_品名.Focus();
                return;
            }

            refresh_多单位分页_商品信息显示();
            // Set after the refresh, as a record that the multi-unit tab was opened for this
            // goods.
            this._is_切换过_多单位分页 = true;
        }

        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the multi-unit display is being filled, selection changes caused by loading
            // the list are ignored, so no goods lookups run and the labels are not overwritten.
            if (this._is_正在初始化多单位显示)
            {
                return;
            }

            int intNum = cb_选择上级商品.SelectedIndex;

            // The "新增商品" entry (商品ID 0) means no existing goods is chosen, so the fields become
            // editable and the labels mirror what was typed.
            bool is_null = intNum < 0 || ((o_Goods)cb_选择上级商品.Items[intNum]).商品ID == 0;
            this.cb_单位_上级商品.Enabled = is_null;
            this.txt_规格_上级商品.Enabled = is_null;
            this.txt_售价_上级商品.Enabled = is_null;
            this.btn_编辑单位_上级商品.Enabled = is_null;

            if (is_null)
            {
                this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
                this.lb_单位_上级商品.Text = cb_单位_上级商品.Text;
                this.lb_售价_上级商品.Text = this.txt_售价_上级商品.Text;
                return;
            }

            // The list holds only the name and ID, so the goods is read in full.
            o_Goods oP = biz_Goods.Query_oByID(((o_Goods)cb_选择上级商品.Items[intNum]).商品ID.ToString());

            if (oP == null)
            {
                return;
            }

            this.lb_规格_上级商品.Text = oP.规格;
            this.lb_单位_上级商品.Text = oP.单位;
            this.lb_售价_上级商品.Text = oP.零售价.ToString("0.00");

            // The conversion text always reads one unit equals one 件, using the chosen upper
            // goods' unit, for example "1箱=1件".
            this.lb_换算说明_上级商品.Text = "1" + oP.单位 + "=" + "1" + "件";
            this.cb_单位_上级商品.Text = oP.单位;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._is_正在初始化多单位显示)
            {
                return;
            }

            int intNum = cb_选择下级商品.SelectedIndex;

            // Same rule as the upper goods list: no selection or an entry with 商品ID 0 enables
            // typing the lower goods' own fields.
            bool is_null = intNum < 0 || ((o_Goods)cb_选择下级商品.Items[intNum]).商品ID == 0;
            this.cb_单位_下级商品.Enabled = is_null;
            this.txt_规格_下级商品.Enabled = is_null;
            this.txt_售价_下级商品.Enabled = is_null;
            this.btn_编辑单位_下级商品.Enabled = is_null;

            if (is_null)
            {
                this.lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
                this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
                this.lb_售价_下级商品.Text = this.txt_售价_下级商品.Text;
                return;
            }

            o_Goods oP = biz_Goods.Query_oByID(((o_Goods)cb_选择下级商品.Items[intNum]).商品ID.ToString());

            if (oP == null)
            {
                return;
            }

            this.lb_规格_下级商品.Text = oP.规格;
            this.lb_单位_下级商品.Text = oP.单位;
            this.lb_售价_下级商品.Text = oP.零售价.ToString("0.00");

            // Unlike the upper panel, this text uses the current goods' unit label, not the unit
            // of the chosen lower goods.
            this.lb_换算说明_下级商品.Text = "1" + this.lb_单位_当前商品.Text + "=" + "1" + "件";
            // Setting the unit box text can also raise its TextChanged handler, which copies the
            // same unit into the label again.
            this.cb_单位_下级商品.Text = oP.单位;
        }


        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = cb_单位_上级商品.Text;
            this.lb_换算说明_上级商品.Text = "1" + this.lb_单位_上级商品.Text + "=" + "1" + "件";
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chained assignment copies the chosen unit into both lower goods unit labels.
            this.lb_单位_下级商品.Text = 
                this.lb_单位2_下级商品.Text = cb_单位_下级商品.Text;
            this.lb_换算说明_下级商品.Text = "1" + this.lb_单位_当前商品.Text + "=" + "1" + "件";

        }

        /// <summary>
        /// The TextChanged handlers copy typed text into the matching labels as the user types, so
        /// the labels stay current before a selection event occurs.
        /// </summary>
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only hides the panel. The loaded name list and any values entered are
            // kept.
            if (this.chk_设置上级商品.Checked)
            {
                this.Panel_上级商品.Visible = true;
            }
            else
            {
                this.Panel_上级商品.Visible = false;
                return;
            }

            int intRecordID;
            if (this._oGoods != null)
            {
                // The current goods' ID is passed with the name, and 0 is passed when there is no
                // goods object.
                intRecordID = this._oGoods.商品ID;
            }
            else
            {
                intRecordID = 0;
            }

            // The name list is loaded only while it is empty, so showing the panel again keeps the
            // earlier list and selection.
            if (this.cb_选择上级商品.Items.Count < 1)
            {
                refresh_上级品名列表(this.txt_品名.Text, intRecordID);
            }
        }

        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_设置下级商品.Checked)
            {
                this.panel_下级商品.Visible = true;
            }
            else
            {
                this.panel_下级商品.Visible = false;
                return;
            }

            int intRecordID;
            if (this._oGoods != null)
            {
                intRecordID = this._oGoods.商品ID;
            }
            else
            {
                intRecordID = 0;
            }

            if (this.cb_选择下级商品.Items.Count < 1)
            {
                // Like the upper panel, the lower list is loaded from the name typed at the moment
                // the box is first checked.
                refresh_下级品名列表(this.txt_品名.Text, intRecordID);
            }
        }

        #endregion
    }
}
