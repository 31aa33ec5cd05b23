/*
 * Holds the customer dialog's state: public fields (operation type, customer object, tree node
 * number and text), private working fields, and disposal of designer components.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 属性

        public string _strOperatorType = "";
        public Parameters.o_Customer _oCustomer = null;


        public string _CustomerTreeNumber = "";
        public string _CustomerTreeText = "";

        private string _strObjectName =  "FrmD_InputCustomer_客户资料";
        private string _str顾客ID = "";
        private bool _IsHave_顾客类型编辑权 = false;
        /// <summary>
        /// Starts as an empty list, not null, so it can be added to without a null check.
        /// </summary>
        private List<o_CustomerAppend> ListCustomerAppend = new List<Parameters.o_CustomerAppend>();
         

        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, not from a finalizer.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
