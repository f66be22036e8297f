/*
 * Wraps a dictionary as a JSON request body for the Http helpers, as PayForClass does when
 * creating an order.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DradaTix.Utils
{
    public class JsonTools
    {
        /// <summary>
        /// 创建HttpContent
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static StringContent GetStringContent(Dictionary<string, object> dic)
        {
            // Assigning ContentType replaces StringContent's default text/plain header; the body
            // text stays UTF-8.
            return new StringContent(JsonConvert.SerializeObject(dic)) { Headers = { ContentType = new MediaTypeHeaderValue("application/json") } };
        }
    }
}
