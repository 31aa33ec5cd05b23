namespace Parameters
{
    /// <summary>
    /// Result of saving a payment: strMsg is "" on success, else the error; Int_付款记录ID is the
    /// saved payment record, 0 when none was saved.
    /// </summary>
    public class stru_付款返回
    {
        public string strMsg = "";
        public int Int_付款记录ID;
    }
}
