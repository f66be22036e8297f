/*
 * Backs the print-order screen: Add and Subtract change Number, the four Tips commands set the
 * tier flags, and CreatPrintOrder posts an order and then requests a mobile prepay.
 * CreatPrintOrder reads Number, ModelId and AddressId at call time, and takes the goods id from
 * its argument, so the caller sets those fields before calling it. Once the order is accepted, the
 * order popup is closed, and the prepay reply is handed to the platform IAliPay service. The
 * request bodies are built from the small DTO classes at the end of the file.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// Print order page: holds quantity and tier choice, and creates the order and then the mobile
    /// payment request.
    /// </summary>
    public class OrderPaymentViewModel : BaseViewModel
    {
        // 数量 加号命令
        private ICommand numericUpDown;
        // 数量 减号命令
        private ICommand subtract;
        // 数量
        private int number = 1;
        // 数量 减号按钮是否可点击
        private bool subtractIsEnable;
        // 数量 加号按钮是否可点击
        private bool addIsEnable;
        // 明星级支付命令
        private ICommand tips1_Clicked;
        // 插画级支付命令
        private ICommand tips2_Clicked;
        // 黄金级支付命令
        private ICommand tips3_Clicked;
        // 合作级支付命令
        private ICommand tips4_Clicked;
        // 明星级是否选中
        private bool check1 = true;
        // 插画级是否选中
        private bool check2;
        // 黄金级是否选中
        private bool check3;
        // 合作级是否选中
        private bool check4;
        // 模型Id
        public string ModelId;
        // 收货地址Id
        public int AddressId;
        // 打印订单实体
        public PrintModel PrintModel;

        // 数量 减号命令
        public ICommand Subtract
        {
            get => subtract;
            set
            {
                // This is a reference comparison, so assigning the same command instance again
                // raises no change notification.
                if (subtract == value)
                {
                    return;
                }
                subtract = value;
                OnPropertyChanged();
            }
        }
        // 数量
        public int Number
        {
            get => number;
            set
            {
                // Number starts at 1, and SubtractExecute keeps it at 1 or more.
                if (number == value)
                    return;
                number = value;
                OnPropertyChanged();
            }
        }
        // 数量 加号命令
        public ICommand Add
        {
            get => numericUpDown;
            set
            {
                if (numericUpDown == value)
                {
                    return;
                }
                numericUpDown = value;
                OnPropertyChanged();
            }
        }
        // 明星级是否选中
        public bool Check1
        {
            get => check1;
            set
            {
                if (check1 == value)
                    return;
                check1 = value;
                OnPropertyChanged();
            }
        }
        // 插画级是否选中
        public bool Check2
        {
            get => check2;
            set
            {
                if (check2 == value)
                    return;
                check2 = value;
                OnPropertyChanged();
            }
        }
        // 黄金级是否选中
        public bool Check3
        {
            get => check3;
            set
            {
                if (check3 == value)
                    return;
                check3 = value;
                OnPropertyChanged();
            }
        }
        // 合作级是否选中
        public bool Check4
        {
            get => check4;
            set
            {
                if (check4 == value)
                    return;
                check4 = value;
                OnPropertyChanged();
            }
        }
        // 明星级命令
        public ICommand Tips1_Clicked
        {
            get => tips1_Clicked; 
            set
            {
                if (tips1_Clicked == value)
                {
                    return;
                }
                tips1_Clicked = value;
                OnPropertyChanged();
            }
        }
        // 插画级命令
        public ICommand Tips2_Clicked
        {
            get => tips2_Clicked;
            set
            {
                if (tips2_Clicked == value)
                {
                    return;
                }
                tips2_Clicked = value;
                OnPropertyChanged();
            }
        }
        // 黄金级命令
        public ICommand Tips3_Clicked
        {
            get => tips3_Clicked;
            set
            {
                if (tips3_Clicked == value)
                {
                    return;
                }
                tips3_Clicked = value;
                OnPropertyChanged();
            }
        }
        // 合作级命令
        public ICommand Tips4_Clicked
        {
            get => tips4_Clicked;
            set
            {
                if (tips4_Clicked == value)
                {
                    return;
                }
                tips4_Clicked = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each command is created once here and runs one private handler below. PrintModel starts
        /// as an empty instance rather than null.
        /// </summary>
        public OrderPaymentViewModel()
        {
            PrintModel = new PrintModel();
            Subtract = new Command(SubtractExecute);
            Add = new Command(AddExecute);
            Tips1_Clicked = new Command(Tips1_ClickedExecute);
            Tips2_Clicked = new Command(Tips2_ClickedExecute);
            Tips3_Clicked = new Command(Tips3_ClickedExecute);
            Tips4_Clicked = new Command(Tips4_ClickedExecute);

        }

        /// <summary>
        /// 创建打印模型订单
        /// </summary>
        public async void CreatPrintOrder(PrintModel printModel)
        {
            // The method is async void, so the caller cannot await it or see its exceptions.
            // Failures reach the user only through the catch below.
            var url = Api.ModelPrintOrder.Create;
            // 提交数据到服务器
            try
            {
                // The body always carries exactly one detail line. For example, AddressId 5, goods
                // 3, ModelId "m1" and Number 2 serialize to
                // {"clientType":"app","addressId":5,"details":[{"goodsId":3,"modelId":"m1","num":2}]}.
                var creatModelPrintOrderModel = new CreateModelPrintOrderModel()
                {
                    addressId = AddressId
                };
                var details = new Details();
                
                // The goods id comes from the printModel argument, not from the PrintModel field.
                details.goodsId = printModel.Id;
                details.modelId = ModelId;
                details.num = Number;
                creatModelPrintOrderModel.details.Add(details);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(creatModelPrintOrderModel), Encoding.UTF8, "application/json");
                var response = await Http.PostAsync(url, content);
                // Short pause between the order reply and acting on it.
                await System.Threading.Tasks.Task.Delay(500);
                // If the order post returns null, the method ends here with no toast and the popup
                // stays open.
                if (response != null)
                {
                    // A reply that is not JSON throws here and ends in the catch's payment-failed
                    // toast.
                    var jsonres = JObject.Parse(response);
                    if (jsonres.Value<int>("code") == 200)
                    {
                        // The order popup is closed before the payment step, so it is gone even if
                        // prepay fails.
                        PopupTools.ClosePopuo(true);
                        // The order id from "data" fills both of the first two arguments of the
                        // prepay URL.
                        var orderId = jsonres.Value<string>("data");
                        // 走支付接口
                        string prepayUrl = Api.ModelPrint.AliPayAppPrepayIdByModelPrintOrder(orderId, orderId, "易模打印模型");
                        // This post sends no body, so the prepay request carries only what the URL
                        // builder was given.
                        var postAlipayResponse = await Http.PostAsync(prepayUrl, null);
                        // A null or non-JSON prepay reply throws here, which leads to the
                        // payment-failed toast in the catch.
                        var postAlipayResponseJson = JObject.Parse(postAlipayResponse);
                        // The prepay reply uses "obj" for the payload, unlike the order reply,
                        // which uses "data".
                        if (postAlipayResponseJson["code"].Value<int>() == 200)
                        {
                            //返回支付宝接口
                            Xamarin.Forms.DependencyService.Get<IAliPay>().AliPay(postAlipayResponseJson["obj"].Value<string>(), "");
                        }
                        
                    }
                    else
                    {
                        // When the order is rejected, the server's "errors" text is shown and the
                        // order popup is not closed, so the user can try again.
                        Xamarin.Forms.DependencyService.Get<IToast>().Show(jsonres.Value<string>("errors"), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The user sees one fixed message whichever
                // step failed.
                App.Logger.Error(ex.Message);
                Xamarin.Forms.DependencyService.Get<IToast>().Show("支付失败", true);
            }

        }

        private void SubtractExecute(object obj)
        {
            // Quantity never drops below 1; the user is told why the tap was ignored.
            if (Number <= 1)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show("数量不可小于1", true);
                return;
            }
            // For example, 2 becomes 1; a further tap then hits the guard above.
            Number--;
        }

        private void AddExecute(object obj)
        {
            // There is no upper limit on quantity here.
            Number++;
        }

        private void Tips1_ClickedExecute(object obj)
        {
            // Each Tips handler sets only its own flag; the popup's CheckedChanged handler of the
            // box that ticks then clears the others, so only one tier is checked at once.
            Check1 = true;
        }

        private void Tips2_ClickedExecute(object obj)
        {
            Check2 = true;
        }

        private void Tips3_ClickedExecute(object obj)
        {
            Check3 = true;
        }

        private void Tips4_ClickedExecute(object obj)
        {
            Check4 = true;
        }
    }
    // 模型打印价格
    public class PrintModel
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so every property keeps its default until it
        /// is assigned.
        /// </summary>
        public PrintModel()
        {
        }

        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A price held as decimal, so money values keep exact decimal digits.
        /// </summary>
        public decimal Amount { get; set; }

        public bool Enable { get; set; }

        public int Sort { get; set; }

        public int TypeId { get; set; }

        public string TypeName { get; set; }


    }
    // 创建模型打印订单实体
    public class CreateModelPrintOrderModel
    {

        /// <summary>
        /// Each order sent with this model declares the app as its client type unless a caller
        /// changes it.
        /// </summary>
        public string clientType { get; set; } = "app";

        public int addressId { get; set; }

        /// <summary>
        /// The list is created up front, so CreatPrintOrder can add its detail line without
        /// allocating one.
        /// </summary>
        public List<Details> details { get; set; } = new List<Details>();


    }
    // 打印模型细节实体
    public class Details
    {
        /// <summary>
        /// The lowercase property names are serialized as they are written, so they become the JSON
        /// field names in the order request.
        /// </summary>
        public int goodsId { get; set; }

        public string modelId { get; set; }

        /// <summary>
        /// Filled from Number, so it is 1 or more when it comes from this screen.
        /// </summary>
        public int num { get; set; }
    }
}
