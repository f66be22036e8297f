/*
 * Pages a signed-in user's print orders from the HTTP API into an observable list for the view to
 * bind. The constructor wires the LoadMore and Refresh commands and runs LoadMore once.
 * LoadMoreExecute advances pageIndex and awaits GetRecordOrderDetailsAsync, which turns each JSON
 * item into an Order and appends it, clearing the list first for page 1. The commands share
 * LoadTask and pageIndex: the stored task stops a second fetch while one runs, and a failed fetch
 * rolls pageIndex back.
 */
using System;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using Xamarin.Forms;
using Task = System.Threading.Tasks.Task;

namespace DradaTix.ViewModels
{
    public class OrdersViewModel : BaseViewModel
    {
        /// <summary>
        /// 列表
        /// </summary>
        private ObservableCollection<Order> orders = new ObservableCollection<Order>();

        /// <summary>
        ///  搜索中
        /// </summary>
        private bool isrefreshing;

        /// <summary>
        ///  搜索中
        /// </summary>
        public bool IsRefreshing
        {
            get => isrefreshing;
            set
            {
                if (this.isrefreshing == value)
                    return;

                this.isrefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// 分页数据
        /// </summary>
        public ObservableCollection<Order> Orders
        {
            get => orders;
            set
            {
                if (object.Equals((object)this.Orders, (object)value))
                    return;
                this.orders = value;
                this.OnPropertyChanged(nameof(Orders));
            }
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        private ICommand loadMore;


        /// <summary>
        /// 加载更多
        /// </summary>
        public ICommand LoadMore
        {
            get => loadMore;
            set
            {
                if (object.Equals((object)this.loadMore, (object)value))
                    return;
                this.loadMore = value;
                this.OnPropertyChanged(nameof(LoadMore));
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private ICommand refresh;


        /// <summary>
        /// 刷新
        /// </summary>
        public ICommand Refresh
        {
            get => refresh;
            set
            {
                if (object.Equals((object)this.refresh, (object)value))
                    return;
                this.refresh = value;
                this.OnPropertyChanged(nameof(Refresh));
            }
        }

        /// <summary>
        /// 分页索引
        /// </summary>
        private int pageIndex = 0;


        /// <summary>
        /// 加载任务
        /// </summary>
        private Task<(bool, bool)> LoadTask;

        /// <summary>
        /// Set true when page 1 returns no items or the HTTP call yields null, and set false when
        /// page 1 returns items.
        /// </summary>
        private bool isNotOrder;

        public bool IsNotOrder
        {
            get => isNotOrder;
            set
            {
                if (this.isNotOrder == value)
                    return;

                this.isNotOrder = value;
                OnPropertyChanged(nameof(IsNotOrder));
            }
        }

        public OrdersViewModel()
        {
            Title = Strings["Orders"];
            LoadMore = new Command(LoadMoreExecute);
            Refresh = new Command(RefreshExecute);
            LoadMore.Execute(null);
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        private async void LoadMoreExecute()
        {
            IsRefreshing = true;
            // Clearing the command raises a property change, so the view has no LoadMore while a
            // page loads; it is recreated below only in one case.
            LoadMore = null;
            // Without a token no request is made, and pageIndex and LoadTask stay untouched.
            if (string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                return;
            }

            // 如果加载任务没有执行完毕,则返回
            if (!this.LoadTask?.IsCompleted ?? false)
            {
                // The ! applies to the nullable IsCompleted, so a null LoadTask gives null, which
                // falls back to false, and loading goes ahead; only a started, unfinished task
                // returns here.
                return;
            }

            // Pre-increment: from pageIndex 0 this asks for page 1, from 1 for page 2. Storing the
            // task before awaiting it lets the guard above see the load as running.
            this.LoadTask = this.GetRecordOrderDetailsAsync(++this.pageIndex, 20);
            var (result, moreData) = await this.LoadTask;

            // The second tuple item is true when the page held fewer than 20 items. The command
            // comes back only when it is false, that is after a full page or a failed request, so
            // a short page leaves LoadMore null.
            if (!moreData)
            {
                LoadMore = new Command(LoadMoreExecute);
            }

            IsRefreshing = false;
            // 如果加载成功,则返回
            if (result)
            {
                // A failed load falls through to the decrement, so a retry asks for the same page:
                // if page 3 fails, pageIndex returns to 2.
                return;
            }

            // 如果加载失败,减少页数
            --this.pageIndex;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshExecute()
        {
            // Resetting to 0 makes the next load ask for page 1, which clears Orders and refills
            // it from the start.
            this.pageIndex = 0;
            this.LoadMoreExecute();
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        async private Task<(bool, bool)> GetRecordOrderDetailsAsync(int pageIndex, int pageSize = 20)
        {
            // 调用API获取分页数据
            var str = await Http.GetAsync(ModelPrintOrder.GetRecordOrderDetails(pageIndex, pageSize));
            if (str == null)
            {
                this.IsNotOrder = true;
                return (false, false);
            }
            // 序列化
            var objs = JObject.Parse(str);
            // Any code other than 200 logs the errors field and adds nothing.
            if (objs["code"].Value<int>() != 200)
            {
                App.Logger.Error(objs["errors"].Value<string>());
                return (false, false);
            }

            var list = (JArray)objs["data"]["items"];
            // Example: with a page size of 20, 7 items give true and 20 items give false. A
            // missing items array counts as 0.
            var hasMoreData = (list?.Count() ?? 0) < pageSize;
            // Page 1 replaces the list rather than extending it, so a refresh does not duplicate
            // orders. This first page alone decides IsNotOrder.
            if (pageIndex == 1)
            {
                IsNotOrder = (list?.Count() ?? 0) == 0;
                Orders.Clear();
            }
            // 添加订单
            foreach (var item in list)
            {
                var order = new Order();
                order.ModelName = item["modelName"].Value<string>();
                order.Status = (OrderStatus)item["status"].Value<int>();
                order.OrderNumber = item["orderNo"].Value<string>();
                // HasValues is true when mailing has child tokens. Only then are the channel and
                // express number read from it; otherwise fixed placeholder text fills both fields.
                if (item["mailing"].HasValues != false)
                {
                    order.ExpressProvider = item["mailing"]["channel"].Value<string>();
                    order.ExpressNumber = item["mailing"]["expressNo"].Value<string>();
                }
                else
                {
                    order.ExpressProvider = "快递";
                    order.ExpressNumber = "待发货";
                }
                Orders.Add(order);
            }

            // 返回结果
            return (true, hasMoreData);
        }

        public class Order
        {
            public string ModelName { get; set; }

            public OrderStatus Status { get; set; }

            /// <summary>
            /// Looks up the current I18N entry keyed by the enum member name, so Status Shipped
            /// reads the "Shipped" entry.
            /// </summary>
            public string StatusString => I18NPortable.I18N.Current[Status.ToString()];

            public string OrderNumber { get; set; }

            public string ExpressProvider { get; set; }

            public string ExpressNumber { get; set; }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public enum OrderStatus
        {
            Processing = 0,

            ReviewCompleted = 1,

            PrintingCompleted = 2,

            Shipped = 3,
        }
    }
}
