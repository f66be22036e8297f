/*
 * Envelope for API responses carrying code, msg and obj, where IsSuccess means the code equals
 * 200. The generic subclass exposes obj as a typed T.
 */
namespace DradaTix.Models.ApiDtos
{
    public class JavaApiBaseResponse
    {
        public bool IsSuccess => Code == 200;

        [System.Text.Json.Serialization.JsonPropertyName("code")]
        [Newtonsoft.Json.JsonProperty("code")]
        public int Code { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("msg")]
        [Newtonsoft.Json.JsonProperty("msg")]
        public string Msg { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("obj")]
        [Newtonsoft.Json.JsonProperty("obj")]
        public object Data { get; set; }

        /// <summary>
        /// Builds a failed response locally with Data left at its default. The code defaults to -1,
        /// so IsSuccess is false unless 200 is passed.
        /// </summary>
        public static JavaApiBaseResponse<T> Fail<T>(string msg = "请求失败", int code = -1)
        {
            return new JavaApiBaseResponse<T>()
            {
                Msg = msg,
                Code = code
            };
        }
    }

    public class JavaApiBaseResponse<T> : JavaApiBaseResponse
    {
        /// <summary>
        /// The new modifier hides the base Data. Through a JavaApiBaseResponse reference, Data
        /// resolves to the object-typed base property, not to T.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("obj")]
        [Newtonsoft.Json.JsonProperty("obj")]
        public new T Data { get; set; }
    }
}
