// Stand-in for the Alipay payment SDK: the face-to-face payment client (Com.Alipay.*) and the
// open-API request/response types (Aop.Api.*), with only the members that alipay.API_alipay calls.
// It is a plain stand-in for a payment service that can't be had here: no request leaves the
// machine, every payment and refund comes back FAILED, and every other call comes back as an
// error response.
using System.Collections.Generic;

namespace Aop.Api
{
    public abstract class AopResponse
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }

        /// <summary>As in the SDK: a response with a sub-code is an error.</summary>
        public bool IsError
        {
            get { return !string.IsNullOrEmpty(SubCode); }
        }
    }

    public interface IAopRequest<T> where T : AopResponse
    {
    }
}

namespace Aop.Api.Response
{
    using Aop.Api;

    public class AlipayTradePayResponse : AopResponse
    {
    }

    public class AlipayTradeRefundResponse : AopResponse
    {
    }

    public class AlipayOpenAuthTokenAppQueryResponse : AopResponse
    {
        public string AuthAppId { get; set; }
        public string AuthEnd { get; set; }
        public string AuthStart { get; set; }
        public long ExpiresIn { get; set; }
        public string Status { get; set; }
        public string UserId { get; set; }
        public List<string> AuthMethods { get; set; } = new List<string>();
    }

    public class AlipayOpenAuthTokenAppResponse : AopResponse
    {
        public string AuthAppId { get; set; }
        public string AppAuthToken { get; set; }
        public string ExpiresIn { get; set; }
        public string AppRefreshToken { get; set; }
        public string ReExpiresIn { get; set; }
        public string UserId { get; set; }
    }
}

namespace Aop.Api.Request
{
    using Aop.Api;
    using Aop.Api.Response;

    public class AlipayOpenAuthTokenAppQueryRequest : IAopRequest<AlipayOpenAuthTokenAppQueryResponse>
    {
        public string BizContent { get; set; }
    }

    public class AlipayOpenAuthTokenAppRequest : IAopRequest<AlipayOpenAuthTokenAppResponse>
    {
        public string BizContent { get; set; }
    }
}

namespace Com.Alipay.Domain
{
    public class GoodsInfo
    {
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public string price { get; set; }
        public string quantity { get; set; }
    }

    public class ExtendParams
    {
        public string sys_service_provider_id { get; set; }
    }

    public class AlipayTradePayContentBuilder
    {
        public string scene { get; set; }
        public string out_trade_no { get; set; }
        public string seller_id { get; set; }
        public string body { get; set; }
        public string subject { get; set; }
        public string total_amount { get; set; }
        public string timeout_express { get; set; }
        public string auth_code { get; set; }
        public string store_id { get; set; }
        public string operator_id { get; set; }
        public List<GoodsInfo> goods_detail { get; set; }
        public ExtendParams extend_params { get; set; }
    }

    public class AlipayTradeRefundContentBuilder
    {
        public string out_trade_no { get; set; }
        public string refund_amount { get; set; }
        public string out_request_no { get; set; }
        public string refund_reason { get; set; }
    }
}

namespace Com.Alipay.Model
{
    using Aop.Api.Response;

    public enum ResultEnum
    {
        SUCCESS,
        FAILED,
        UNKNOWN
    }

    public class AlipayF2FPayResult
    {
        public ResultEnum Status { get; set; }
        public AlipayTradePayResponse response { get; set; }
    }

    public class AlipayF2FRefundResult
    {
        public ResultEnum Status { get; set; }
        public AlipayTradeRefundResponse response { get; set; }
    }
}

namespace Com.Alipay.Business
{
    using Aop.Api;
    using Com.Alipay.Domain;
    using Com.Alipay.Model;

    public interface IAlipayTradeService
    {
        AlipayF2FPayResult tradePay(AlipayTradePayContentBuilder builder, string appAuthToken);
        AlipayF2FRefundResult tradeRefund(AlipayTradeRefundContentBuilder builder, string appAuthToken);
        T Execute<T>(IAopRequest<T> request, string session, string appAuthToken) where T : AopResponse, new();
    }
}

namespace Com.Alipay
{
    using Aop.Api;
    using Aop.Api.Response;
    using Com.Alipay.Business;
    using Com.Alipay.Domain;
    using Com.Alipay.Model;

    public class F2FBiz
    {
        /// <summary>
        /// The SDK's factory. The stand-in keeps no settings: it sends nothing anywhere.
        /// </summary>
        public static IAlipayTradeService CreateClientInstance(string serverUrl, string appId, string merchantPrivateKey,
            string version, string signType, string alipayPublicKey, string charset)
        {
            return new UnavailableTradeService();
        }
    }

    /// <summary>
    /// The client the stand-in hands out: no payment service is reachable, so nothing is ever paid
    /// or refunded.
    /// </summary>
    internal class UnavailableTradeService : IAlipayTradeService
    {
        private const string NotAvailable = "Alipay service not available (SDK stand-in)";

        public AlipayF2FPayResult tradePay(AlipayTradePayContentBuilder builder, string appAuthToken)
        {
            // The builder and token are ignored and the status is always FAILED. The SDK sends the
            // trade to Alipay and reports SUCCESS, FAILED or UNKNOWN from the reply.
            return new AlipayF2FPayResult { Status = ResultEnum.FAILED, response = Fail<AlipayTradePayResponse>() };
        }

        public AlipayF2FRefundResult tradeRefund(AlipayTradeRefundContentBuilder builder, string appAuthToken)
        {
            // Likewise the refund is never sent, so it always comes back FAILED.
            return new AlipayF2FRefundResult { Status = ResultEnum.FAILED, response = Fail<AlipayTradeRefundResponse>() };
        }

        public T Execute<T>(IAopRequest<T> request, string session, string appAuthToken) where T : AopResponse, new()
        {
            // The request is never sent. Every call gets the same error response of type T, with
            // IsError true because SubCode is set, whereas the SDK posts the request and parses
            // Alipay's reply.
            return Fail<T>();
        }

        private static T Fail<T>() where T : AopResponse, new()
        {
            return new T { Code = "40004", Msg = "Business Failed", SubCode = "SERVICE_NOT_AVAILABLE", SubMsg = NotAvailable };
        }
    }
}
