/*
 * Wraps one Alipay face-to-face trade client to take barcode payments, issue refunds, and query or
 * exchange app authorization tokens for a merchant served through a service provider. The
 * constructor builds the client from the system and ISV parameters, and every public method reuses
 * it. Payment and refund each build a request model in a private builder, send it with the stored
 * app auth token, and turn the result status into a message string, where an empty string means
 * success. The three token methods assemble a JSON BizContent by hand and return the SDK response
 * unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using Com.Alipay;
using Com.Alipay.Business;
using Com.Alipay.Model;
using Aop.Api;
using Aop.Api.Request;  
using Aop.Api.Response;
using Com.Alipay.Domain;

namespace alipay
{
    public class API_alipay
    {
        /// <summary>
        /// Created once in the constructor, so the server URL, keys, sign type and charset given
        /// there apply to every request this object sends.
        /// </summary>
        private IAlipayTradeService _serviceClient;
       private Parameter_SysInfo _sysInfo;
       private Parameter_IsvInfo _isvInfo;
       public API_alipay(Parameter_SysInfo sysInfo, Parameter_IsvInfo IsvInfo)
       {
           _sysInfo = sysInfo;
           _isvInfo = IsvInfo;

           // The factory result is cast to IAlipayTradeService, so a client of another type would
           // throw InvalidCastException here, at construction.
           _serviceClient = (IAlipayTradeService)F2FBiz.CreateClientInstance(
          _sysInfo.serverUrl,
          _isvInfo.AppID,
          _isvInfo.PrivateKey,
          _sysInfo.version,
          _sysInfo.sign_type,
          _sysInfo.AlipayPublicKey,
          _sysInfo.charset);


       }

        /// <summary>
        /// 发起扫码支付
        /// </summary>
        /// <param name="orderInfo"></param>
        /// <returns></returns>
        public string AlipayTradePay(Parameter_Order_支付 orderInfo, ref string str_支付宝订单编号)
        {
            AlipayTradePayContentBuilder builder = Build_支付(_isvInfo, orderInfo);
            // The trade number is handed back through the ref parameter before the gateway call,
            // so the caller has it even when payment fails or its status is unknown, and can use
            // it later for a query or refund.
            str_支付宝订单编号 = builder.out_trade_no;

            string appAuthToken = _isvInfo.AppAuthToken;                              //传入获取到的app_auth_token，代表对应pid商户授权并确认完成的token

            //调用接口
            AlipayF2FPayResult result = _serviceClient.tradePay(builder, appAuthToken);
            // Only SUCCESS yields an empty string, so callers can treat any non-empty return as
            // "not confirmed paid".
            switch (result.Status)
            {
                case Com.Alipay.Model.ResultEnum.SUCCESS:  //支付成功
                    return "";
                case Com.Alipay.Model.ResultEnum.FAILED:  //支付失败
                  // The failure text carries the gateway's sub-message from the response.
                  return "支付失败：" + result.response.SubMsg;
                case Com.Alipay.Model.ResultEnum.UNKNOWN:    //系统异常，订单状态未知 
                return "系统异常，订单状态未知!";
                default:
                return "系统出现异常，请检查订单状态.Status=[" + result.Status.ToString();
            }
        }

        /// <summary>
        /// 构建支付接口的请求模型
        /// </summary>
        /// <param name="isvInfo"></param>
        /// <param name="orderInfo"></param>
        /// <returns></returns>
        private AlipayTradePayContentBuilder Build_支付(Parameter_IsvInfo isvInfo, Parameter_Order_支付 orderInfo)
       {
           AlipayTradePayContentBuilder builder = new AlipayTradePayContentBuilder();

           builder.scene = "bar_code";
           //订单编号
           if (string.IsNullOrWhiteSpace(orderInfo.string_订单编号))
           {
               // With no caller number, one is made from 14 timestamp digits plus an unpadded
               // random 1 to 9999, giving 15 to 18 characters.
               var now=DateTime.Now;
               string eString_订单编号 = now.ToString("yyyyMMddHHmmss") + new Random().Next(1, 10000).ToString();
               builder.out_trade_no = eString_订单编号;
           }
           else
           {
               // Surrounding spaces are trimmed from a caller number so it matches the value later
               // passed to refunds, which are trimmed too.
               builder.out_trade_no = orderInfo.string_订单编号.Trim();
           }

           builder.seller_id = isvInfo.PID;
            builder.body = "";
           builder.subject = orderInfo.string_订单名;
           // Amounts are sent as strings with exactly two decimals: 12.5m becomes "12.50" and
           // 3.456m becomes "3.46".
           builder.total_amount = orderInfo.decimal_订单金额.ToString("0.00");
           builder.timeout_express = "30m";
           // Trimmed because the code is typically pasted or scanned input.
           builder.auth_code = orderInfo.string_手机授权码.Trim();
           builder.store_id = "应用场地，全局只能是一个会全局显示";
           builder.operator_id = "100001";//商户操作员编号

           // One goods line priced at the whole order amount with quantity 1, so the detail total
           // equals total_amount.
           var goodsDetailList = new List<GoodsInfo>();
           var goodsInfo = new GoodsInfo();
           goodsInfo.goods_id = "goods_id001";
           goodsInfo.goods_name = "商品1";
           goodsInfo.price = orderInfo.decimal_订单金额.ToString("0.00");
           goodsInfo.quantity = "1";
           goodsDetailList.Add(goodsInfo);
           builder.goods_detail = goodsDetailList;

           ExtendParams extend = new ExtendParams();
           // Marks the service provider's PID on the trade, separate from seller_id, which is the
           // merchant's PID.
           extend.sys_service_provider_id = isvInfo.ISV_PID;
           builder.extend_params = extend;



           return builder;
       }

        /// <summary>
        /// Alipay.trade.refund:交易退款
        /// </summary>
        /// <param name="orderInfo"></param>
        /// <returns></returns>
        public string AlipayTradeRefund(Parameter_Order_退款 orderInfo)
        {
            AlipayTradeRefundContentBuilder builder = Build_退款(orderInfo);

            string appAuthToken = _isvInfo.AppAuthToken;    //传入获取到的app_auth_token，代表调用者（ISV）代表被代理商家（pid）的操作权限

            //调用接口
            AlipayF2FRefundResult result = _serviceClient.tradeRefund(builder, appAuthToken);

            // The refund message is mapped from the status; for UNKNOWN it varies only with
            // whether any response object came back.
            switch (result.Status)
            {
                case ResultEnum.SUCCESS:
                    return "";
                case ResultEnum.FAILED:
                    return "退款失败";
                case ResultEnum.UNKNOWN:
                    if (result.response != null)
                    {
                        return "退款失败：";
                    }
                    else
                    {
                        return "系统异常，订单退款状态未知";
                    }
                default:
                    return "系统出现异常，请检查订单状态.Status=[" + result.Status.ToString();
            }
        }
        /// <summary>
        /// 构建退款接口的请求模型
        /// </summary>
        /// <param name="orderInfo"></param>
        /// <returns></returns>
        private AlipayTradeRefundContentBuilder Build_退款(Parameter_Order_退款 orderInfo)
        {
            AlipayTradeRefundContentBuilder builder = new AlipayTradeRefundContentBuilder();
            // out_trade_no names the original payment, while out_request_no identifies this
            // particular refund request.
            builder.out_trade_no = orderInfo.string_支付订单编号.Trim();
            builder.refund_amount = orderInfo.decimal_退款金额.ToString("0.00");
            builder.out_request_no = orderInfo.string_退款订单编号.Trim();
            builder.refund_reason = orderInfo.string_退款原因;

            return builder;
        }
        /// <summary>
        /// 发起授权信息查询请求
        /// </summary>
        /// <param name="appAuthToken"></param>
        /// <returns></returns>
        public AlipayOpenAuthTokenAppQueryResponse Query_AlipayOpenAuthTokenAppQuery(string appAuthToken)
        {
            AlipayOpenAuthTokenAppQueryRequest request = new AlipayOpenAuthTokenAppQueryRequest();
            // Produces {"app_auth_token":"<token>"  }, with the token inserted as given.
            request.BizContent = "{" +
                                 "\"app_auth_token\":\"" + appAuthToken + "\"" +
                                 "  }";


            // The two extra Execute arguments are passed as null, and the response is returned
            // unchecked, so the caller must inspect its fields.
            AlipayOpenAuthTokenAppQueryResponse response = _serviceClient.Execute(request, null, null);


            return response;

        }


         /**
        * 发起换取授权访问令牌的请求
        * @return 发起换取授权访问令牌的请求结果
        */
         public AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_Bycode(string code)
         {
             AlipayOpenAuthTokenAppRequest request = new AlipayOpenAuthTokenAppRequest();
             // Uses the authorization_code grant: the one-time code is exchanged for an app auth
             // token.
             request.BizContent = "{" +
             "\"grant_type\":\"authorization_code\"," +
             "\"code\":\"" + code + "\"" +
             "  }";
             AlipayOpenAuthTokenAppResponse oauthTokenAppResponse = _serviceClient.Execute(request, null, null);

             return oauthTokenAppResponse;
         }     


        /**
         * 发起刷新授权访问令牌的请求
         * @return 发起刷新授权访问令牌的请求结果
         */
        public AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_ByRefreshToken(string refresh_token)
        {
            AlipayOpenAuthTokenAppRequest request = new AlipayOpenAuthTokenAppRequest();
            // Same request type as the code exchange, but with the refresh_token grant and a
            // refresh token in place of the code.
            request.BizContent = "{" +
                                "\"grant_type\":\"refresh_token\"," +
                                "\"refresh_token\":\"" + refresh_token + "\"" +
                                "  }";
          
            AlipayOpenAuthTokenAppResponse oauthTokenAppResponse = _serviceClient.Execute(request, null, null);

            return oauthTokenAppResponse;
        }

    }
}
