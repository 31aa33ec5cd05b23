/*
 * Declares the state that the purchase-in ticket editor shares across its partial parts: public
 * settings for ticket kind, window state and ticket ID, the loaded ticket and supplier, status
 * flags, and tracking for removed lines and rows. It also disposes the designer's component
 * container before the base form.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Parameters;
using Common;
namespace Stock
{
    /// <summary>
    /// 采购进货
    /// </summary>
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 私有字段
        private ArrayList deleted_帐;//处理删除票
        #endregion

        #region 公共字段
        public string _PiaoType;//「进货票」
        public string _WindowState;
        public string _PiaoInOrderID;
        private Parameters.o_Piao_In_Order _oPiaoInOrder;
        private Parameters.o_Supplier _oSupplier;
        private bool _isDel;
        private bool _Is_InitOk;
        private bool _Is加载票时发生异常;
        private int _iCurrentEditRowIndex;//当前编辑行索引
        private List<DataGridViewRow> lst_回收项;
        #endregion

        #region 释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only if the designer
            // created it; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        #endregion

    }
}
