/*
 * Handles the client side of payment: it creates orders on the server and asks the server for
 * Alipay or WeChat Pay prepay data and signatures. Each call posts to an endpoint taken from Api
 * or the Pay object, parses the JSON reply with Json.NET and reads one field. The order and prepay
 * methods swallow exceptions from the request and parsing and return an empty string, so callers
 * should treat an empty result as failure. SecSignAsync and GetIP let errors reach the caller.
 */
using DradaTix.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace DradaTix.Utils
{
    public class PayForClass
    {
        /// <summary>
        /// 创建订单（根据fp_id）
        /// </summary>
        /// <param name="fp_id"></param>
        /// <returns></returns>
        public static async Task<string> CreateOrderIDByFp(string fp_id)
        {
            var order = string.Empty;
            try
            {
                // Sent as the JSON object {"fp_id": …} through JsonTools.
                var dic = new Dictionary<string, object> { { "fp_id", fp_id } };
                var json = await Http.PostAsync($"{Api.Order.CreateOrderFp()}", JsonTools.GetStringContent(dic));
                var parser = JObject.Parse(json);
                // Value<string>("obj") yields null when obj is absent, so the result can be null
                // as well as empty.
                order = parser.Value<string>("obj");
            }
            catch (Exception)
            {
            }
            return order;
        }

        /// <summary>
        /// 创建订单（根据goodsID）
        /// </summary>
        /// <param name="goods_id"></param>
        /// <returns></returns>
        public static async Task<string> CreateOrderIDByGoods(int goods_id)
        {
            var order = string.Empty;
            try
            {
                MultipartFormDataContent form = new MultipartFormDataContent();
                // Sent as multipart form data with the field named goodsId.
                form.Add(new StringContent(goods_id.ToString()), "goodsId");  //更要注意键值对一定要填写
                var json = await Http.PostAsync($"{Api.Order.BusinessOrder()}", form);
                var parser = JObject.Parse(json);
                order = parser.Value<string>("obj");
            }
            catch (Exception)
            {
            }
            return order;
        }

        /// <summary>
        ///服务端 获取支付宝预支付订单ID 根据fp_id
        /// </summary>
        /// <param name="pay"></param>服务端地址，订单信息（商品附加信息）
        /// <returns></returns>
        public static async Task<string> GetAliPrepayIdFp(Pay pay)
        {
            // The order id goes through Http.RSAEncrypt before it is sent; this content is built
            // outside the try, so an error here reaches the caller.
            var eCoded1 = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "body", pay.Body },
                { "subject", pay.Subject },
                { "orderId", Http.RSAEncrypt(pay.OrderId)},
            });
            var orderinfo = string.Empty;
            try
            {
                var json = await Http.PostAsync(pay.AliPrepayIdUrl, eCoded1);
                var parser = JObject.Parse(json);
                orderinfo = parser.Value<string>("obj");
            }
            catch (Exception ex)
            {
            }
            return orderinfo;
        }


        /// <summary>
        ///服务端 获取支付宝预支付订单ID
        /// </summary>
        /// <param name="pay"></param>服务端地址，订单信息（商品附加信息）
        /// <returns></returns>
        public static async Task<string> GetAliPrepayId(Pay pay)
        {
            var eCoded1 = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "body", pay.Body },
                { "subject", pay.Subject },
                { "goods_id", pay.ID.ToString() },
            });
            var orderinfo = string.Empty;
            try
            {
                var json = await Http.PostAsync(Api.AliPay.PrepayId, eCoded1);
                var parser = JObject.Parse(json);
                // The order string sits under map, not obj. A missing map makes obj null, the next
                // call throws, and the catch returns an empty string.
                var obj = parser.Value<JObject>("map");
                orderinfo = obj.Value<string>("orderString");
            }
            catch (Exception ex)
            {
            }
            return orderinfo;
        }
        /// <summary>
        /// 获取微信预支付订单预支付订单ID
        /// </summary>
        /// <param name="pay"></param>
        /// <returns></returns>
        public static async Task<string> GetWeChatPrepayIdFp(Pay pay)
        {

            var eCoded1 = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "body", pay.Body },
                { "orderId", Http.RSAEncrypt(pay.OrderId)},
            });
            var orderinfo = string.Empty;
            try
            {
                var json = await Http.PostAsync(pay.WeChatPrepayIdUrl, eCoded1);
                var parser = JObject.Parse(json);
                var obj = parser.Value<JObject>("obj");
                // Reads obj.prepayId, whereas GetWeChatPrepayId reads prepayId at the top level.
                orderinfo = obj.Value<string>("prepayId");
            }
            catch (Exception ex)
            {
            }
            return orderinfo;
        }


        /// <summary>
        /// 获取微信预支付订单预支付订单ID
        /// </summary>
        /// <param name="pay"></param>
        /// <returns></returns>
        public static async Task<string> GetWeChatPrepayId(Pay pay)
        {

            var eCoded1 = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "body", pay.Body },
                { "goods_id", pay.ID.ToString() },
            });
            var orderinfo = string.Empty;
            try
            {
                var json = await Http.PostAsync(Api.WeChatPay.PrepayId, eCoded1);
                var parser = JObject.Parse(json);
                orderinfo = parser.Value<string>("prepayId");
            }
            catch (Exception ex)
            {
            }
            return orderinfo;
        }
        /// <summary>
        /// 签名（不安全字符串）
        /// </summary>
        /// <returns></returns>
        public static async Task<string> SecSignAsync(string prepayid, string noncestr, string timestamp)
        {
            // Has no try block, so request and parse errors reach the caller.
            var eCoded1 = new FormUrlEncodedContent(new Dictionary<string, string>
            {
            { "prepayid", prepayid },
            { "noncestr", noncestr },
            { "timestamp", timestamp },
            });
            var json = await Http.PostAsync(Api.WeChatPay.Sign, eCoded1);
            return JObject.Parse(json)["sign"].Value<string>();
        }


        /// <summary>
        /// 获取本机外网ip地址
        /// </summary>
        /// <returns></returns>
        private static async Task<string> GetIP()
        {
            var ip = string.Empty;
            try
            {
                var json = await Http.GetAsync(Api.WeChatPay.IP);
                var parser = JObject.Parse(json);
                ip = parser.Value<string>("ip");
            }
            catch (Exception)
            {
                // Rethrowing makes this try block equivalent to having none, so errors reach the
                // caller.
                throw;
            }
            return ip;
        }
    }
}
