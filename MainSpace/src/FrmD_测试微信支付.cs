using Frame;

namespace MainSpace
{
    /// <summary>
    /// 测试微信支付: the same test as FrmD_测试支付宝支付, paid through WeChat Pay.
    /// </summary>
    public class FrmD_测试微信支付 : FrmD_测试支付宝支付
    {
        protected override string do_支付(string str_订单编号, decimal decimal_金额, string str_授权码, ref string str_返回单号)
        {
            return biz_移动支付.do_微信支付(str_订单编号, decimal_金额, str_授权码, ref str_返回单号);
        }
    }
}
