/*
 * Declares the dialog's goods, library and permission fields, and releases its designer components
 * before the base dialog disposes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {

        public o_Goods _oGoods_当前商品;//商品-仓库-数量

        public o_Lib _oLib;
        public o_NowLib nowLib;

        Parameters.o_GoodsBili _oGoodsBili;
        o_Goods _oGoods_上级商品;
        bool _IsHave_进价利润查看权;

        protected override void Dispose(bool disposing)
        {
            // Skipped when called from a finalizer, where managed components must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
