namespace Stock.OutLib
{
    /// <summary>
    /// The sale ticket that Frm_OutLib_EditX shows: the ticket, its customer and the customer's
    /// type. The modules read it to the form and fill it from the form before a save.
    /// </summary>
    public class o_数据层
    {
        public Parameters.o_Piao_Out oPiao = new Parameters.o_Piao_Out();
        public Parameters.o_Customer oCustomer = new Parameters.o_Customer();
        public Parameters.o_CustomerType oCustomerType;

        /// <summary>
        /// Deletes a ticket that is not audited, with its lines; "" on success, else the message.
        /// </summary>
        public static string do_删除单据(string str_销售票ID)
        {
            return Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(str_销售票ID);
        }
    }
}
