/*
 * Posts a new mailing address as JSON and returns the value the server sends back under "data".
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class AddMailingAddressViewModel :BaseViewModel
    {


        public AddMailingAddressViewModel()
        {
        }

        /// <summary>
        /// Yields one of three results. It returns the "data" text when the reply's code is 200,
        /// and an empty string when the reply is null or carries another code, in which case the
        /// "errors" text is toasted. It returns null when serializing, posting or parsing throws,
        /// and then only the message is written to the console.
        /// </summary>
        public async Task<string> AddMailingPost(AddMailingModel addMailing)

        {
            try
            {
                var param = JsonConvert.SerializeObject(addMailing);
                var data = new StringContent(param, System.Text.Encoding.UTF8, "application/json");
                var responssss = await Http.PostAsync(Api.ModelMailingAddress.Add, data);
                var result = string.Empty;
                if (responssss != null)
                {
                    var jsonObj = JObject.Parse(responssss);
                    if (jsonObj.Value<Int32>("code") == 200)
                    {
                       result = jsonObj.Value<String>("data");
                    }
                    else
                    {
                        DependencyService.Get<IToast>().Show(jsonObj.Value<String>("errors"));
                    }
                }
                return result;

            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
                return null;
            }
        }
    }
}
