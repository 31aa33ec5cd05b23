/*
 * Event handlers for the goods entry dialog: they fill and trim the name and its code, pick the
 * category and barcodes through child dialogs, manage the goods picture, and run the save sequence
 * behind the OK button. btn_Ok_Click may generate a barcode through set_条码 and then saves the
 * goods, the multi-unit settings and the parent and child names in that order, stopping at the
 * first failure. Picture state is shared through fields: btn_选择图片_Click sets _Is_保存图片 and
 * _sPicType, and ShowPicture sets the _Is_新增or修改图片 marker, all of which SavePicture reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box submits the dialog by raising btn_Ok's Click handler.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string strWith;
            do
            {
                // The code is built from the untrimmed text after full-width characters become
                // half-width, and only when the code box is empty, so a code the user typed is
                // kept. The name is trimmed afterwards. The loop body runs once.
                strWith = txt_品名.Text;
                if (txt_拼音码.Text == "")
                {
                    txt_拼音码.Text = My_数据转换.ShuRuMa(My_数据转换.str_转换全角为半角(strWith));
                }
                txt_品名.Text = strWith.Trim();
            } while (false);
        }

        /// <summary>
        /// The main unit label mirrors whatever is typed or picked in the unit box.
        /// </summary>
        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            this.lb_主单位.Text = cb_单位.Text;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            do
            {
                string GoodsName = txt_品名.Text;
                // Unlike the Leave handler, this always overwrites the code. MaxLength only limits
                // typing, so a longer code is cut here: with MaxLength 10, a 14-character code
                // keeps its first 10 characters.
                txt_拼音码.Text = My_数据转换.ShuRuMa(My_数据转换.str_转换全角为半角(GoodsName));
                if (txt_拼音码.Text.Length > txt_拼音码.MaxLength)
                {
                    txt_拼音码.Text = txt_拼音码.Text.Substring(0, txt_拼音码.MaxLength);
                }
                txt_品名.Text = GoodsName.Trim();
            } while (false);
        }

        private void btn_多条码_Click(object sender, EventArgs e)
        {
            do
            {
                // The current barcode string goes into the child dialog's hidden box and is copied
                // back only when that dialog closes with OK.
                var frmD_EditTiaoMa1 = new FrmD_EditTiaoMa { txt_Hide = { Text = txt_条码.Text } };
                if (frmD_EditTiaoMa1.ShowDialog() == DialogResult.OK)
                {
                    txt_条码.Text = frmD_EditTiaoMa1.txt_Hide.Text;
                }
            } while (false);
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            do
            {
                var frmD_SelectGoodsType = new FrmD_SelectGoodsType();
                frmD_SelectGoodsType._CheckBoxes = false;
                if (frmD_SelectGoodsType.ShowDialog() == DialogResult.OK)
                {
                    Parameters.o_GoodsType oGoodsType = frmD_SelectGoodsType._oGoodsType;

                    // The category name goes into both the text box and _GoodsTypeName, and its
                    // number into _GoodsTypeNumber.
                    txt_商品分类.Text =  _GoodsTypeName = oGoodsType.名称;
                    _GoodsTypeNumber = oGoodsType.分类编号;
                }
            } while (false);
        }

        /// <summary>
        /// Returns an empty string on success or when nothing is generated, otherwise a message. A
        /// barcode is generated only when the box is empty or holds exactly "203005" after
        /// trimming; any other entry is left as it is.
        /// </summary>
        private string set_条码()
        {
            var str = String.Empty;
            if (txt_条码.Text != "")
            {
                if (txt_条码.Text.Trim() != "203005")
                {
                    return "";
                }
            }

            Biz_Goods条码规则.get_商品规则();
            var sWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            var tiaoMaRule = new Parameters.db_Goods();
            var ds = tiaoMaRule.SelectByCond(sWhere);
            if (ds != null)
            {
                // The next number is the numeric part of today's last barcode plus one, so 41
                // becomes 42. With no result set, numbering starts at 1.
                int i = Convert.ToInt32(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(),
                    Biz_Goods条码规则.get_商品规则()));
                i++;
                if (!Biz_Goods条码规则.is验证数字位数(i, Biz_Goods条码规则.get_商品规则())) return "条码数字位数超出规则范围!";
                str = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), i);
                // On this path an empty barcode returns quietly and the box keeps its old text. On
                // the first-number path below, the same result is reported as the digit-range
                // message.
                if (str == "")
                {
                    return "";
                }
            }
            else
            {
                str = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
                if (str == "")
                {
                    return "条码数字位数超出规则范围!";
                }
            }
            // With several barcodes per goods, the code is stored wrapped in commas, as the batch
            // barcode dialog stores it, so 000123 becomes ,000123,.
            if (global_Set.UseMultiCode == 1)
            {
                str = String.Concat(",", str, ",");
            }
            txt_条码.Text = str;
            return "";
        }

        private void SetInfo_特价()
        {
            string str;
            // Attaches a hint balloon with a caption and text to the special-price checkbox.
            balloonTipBase.SetBalloonCaption(chk_是否特价商品, "提示");
            str = "特价商品单款建议设置为单品,不参与的商品在本系统中不受特价活动影响。";
            balloonTipBase.SetBalloonText(chk_是否特价商品, str);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Focusing the button first moves focus off the field being edited, so its Leave
            // handler, such as the name trim, runs before values are read.
            btn_Ok.Focus();
            String str;
            // Barcodes are generated only for new or copied goods when the global setting is on. A
            // returned message lets the user press OK to save anyway or Cancel to stop.
            if ((_strOperatorType == "新增" || _strOperatorType == "复制") && global_Set.is_商品条码生成)
            {
                str = set_条码();
                if (str != "")
                {
                    if (MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // Multi-unit rules are checked and saved only if that tab was visited.
            if (_is_切换过_多单位分页)
            {
                if (!check_多单位_保存条件())
                {
                    return;
                }
            }
            if (chk_不计算库存.Checked && chk_启用序列号.Checked)
            {
                MessageBox.Show("请注意该商品已经设置为启用序列号!");
                return;
            }
            if (!Save_商品资料())
            {
                return;
            }
            if (_is_切换过_多单位分页)
            {
                // The multi-unit, parent and child updates use _oGoods's ID and name as they stand
                // after Save_商品资料, so they must follow it.
                if (!save_多单位设置(_oGoods.商品ID, _oGoods.品名)) return;
            }
            if (chk_设置上级商品.Checked || chk_设置下级商品.Checked)
            {
                str = Update_上级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }
                str = Update_下级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }
            }
            // Setting DialogResult closes the modal dialog with OK. Every earlier return leaves it
            // open.
            base.DialogResult = DialogResult.OK;
        }

        private void ShowPicture()
        {
            Parameters.os_Picture oPicture;
            if (_strOperatorType != "新增" && _oGoods != null)
            {
                // The picture is looked up in the "商品图片" group under the goods ID as text, the
                // same key SavePicture writes, and the first entry is shown.
                oPicture = biz_Picture.Query_osByGroupAndName("商品图片", _oGoods.商品ID.ToString());
                if (oPicture != null)
                {
                    pic_商品.Image = oPicture.objs[0].数据;
                    _Is_新增or修改图片 = "修改";
                }
                else
                {
                    pic_商品.Image = null;
                }
            }
            // A copy is a new goods: its picture is added, not written over the source's.
            if (_strOperatorType == "复制")
            {
                _Is_新增or修改图片 = "新增";
            }
            btn_删除图片.Enabled = pic_商品.Image != null;
        }

        /// <summary>
        /// Nothing is written unless a new picture was chosen. The "新增" marker inserts, "修改"
        /// updates the first stored picture, and any other value returns true.
        /// </summary>
        private bool SavePicture()
        {
            if (!_Is_保存图片)
            {
                return true;
            }
            if (_Is_新增or修改图片 == "新增")
            {
                var picturej1 = new Parameters.o_Picture();
                picturej1.分组 = "商品图片";
                // The goods ID text is the key ShowPicture later searches by.
                picturej1.名称 = _oGoods.商品ID.ToString();
                picturej1.状态 = "";
                picturej1.备注 = "";
                picturej1.数据 = (Bitmap)pic_商品.Image;
                picturej1.图片格式 = _sPicType;
                if (biz_Picture.Add(picturej1))
                {
                    return true;
                }
                MessageBox.Show("保存数据失败!");
                return false;
            }
            if (_Is_新增or修改图片 == "修改")
            {
                var o6 = biz_Picture.Query_osByGroupAndName("商品图片", _oGoods.商品ID.ToString());
                if (o6 == null)
                {
                    MessageBox.Show("获取图片信息错误!");
                    return false;
                }
                // Only the first stored entry is replaced, matching the one ShowPicture displays.
                o6.objs[0].数据 = (Bitmap)pic_商品.Image;
                o6.objs[0].图片格式 = _sPicType;
                if (biz_Picture.Modify(o6.objs[0]))
                {
                    return true;
                }
                MessageBox.Show("保存数据失败!");
                return false;
            }
            return true;
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogj;
            dialogj = new OpenFileDialog();
            dialogj.Filter = "(*.jpg;*.bmp;*.png)|*.jpg;*.bmp;*.png";
            dialogj.Title = "选择图片";
            // Cancel leaves the current picture and flags as they were.
            if (dialogj.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                var path = dialogj.FileName;
                Image image = ImageFunction.FileToBitmap(path);
                // The type comes from the last three characters of the file name, in the upper
                // case that db_Picture reads, and bmp files are recorded as jpg.
                _sPicType = MyString.RightStr(dialogj.FileName, 3).ToUpper();
                image = ImageFunction.Get_缩小后的图片(image, 640);
                if (_sPicType == "BMP")
                {
                    _sPicType = "JPG";
                }
                _Is_保存图片 = true;
                pic_商品.Image = image;
            }
            catch (Exception exception1)
            {
                // On any failure the full exception text is shown and _Is_保存图片 and the picture are
                // left unchanged. _sPicType may already have changed if the resize step failed.
                MessageBox.Show(exception1.ToString());
                return;
            }
            // The delete button follows whether a picture is now shown.
            btn_删除图片.Enabled = pic_商品.Image != null;
        }
    }
}
