/*
 * Builds the list of export choices for a default-card settings page and stores the user's pick.
 * GetGiftCards fills DefaultCartWays with a fixed ID 0 entry, one entry per gift card returned by
 * the server, and a fixed ID -1 entry added in finally, so both fixed choices appear even when the
 * request fails. Each entry's Flag is true when its ID equals PreferenceManager.DefaultCard.
 * SetDefaultExcute moves that flag and writes the new ID back to the same preference.
 * DefaultCardModel is the bindable row type: its constructor sets Name from a vip_id, while ID is
 * assigned separately.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using DradaTix.Utils;
using Newtonsoft.Json.Linq;

namespace DradaTix.ViewModels
{
    public class SetDefultCardViewModel : BaseViewModel
    {

        public ObservableCollection<DefaultCardModel> DefaultCartWays
        {
            get { return _DefaultCartWays; }
            set
            {
                if (Equals(DefaultCartWays, value))
                    return;
                _DefaultCartWays = value;
                OnPropertyChanged();
            }
        }

        public ICommand SetDefault
        {
            get { return _SetDefault; }
            set
            {
                if (Equals(_SetDefault, value))
                    return;
                _SetDefault = value;
                OnPropertyChanged();
            }
        }

        private ObservableCollection<DefaultCardModel> _DefaultCartWays;
        private ICommand _SetDefault;

        public SetDefultCardViewModel()
        {
            Title = "默认导出方式";
            SetDefault = new Command(SetDefaultExcute);
            DefaultCartWays = new ObservableCollection<DefaultCardModel>();
            // Called without await. The ID 0 entry is added before the first await; the card
            // entries and the ID -1 entry arrive once the request completes.
            GetGiftCards();

        }

        /// <summary>
        /// At most one entry is expected to have Flag set. The switch clears the other flagged entry
        /// if there is one; tapping the entry that is already selected changes
        /// nothing.
        /// </summary>
        private void SetDefaultExcute(object obj)
        {
            DefaultCardModel defaultCardModel = obj as DefaultCardModel;
            // Finds another entry that is currently flagged, if there is one.
            DefaultCardModel tempModel = DefaultCartWays.Where(x => x.ID != defaultCardModel.ID && x.Flag == true).FirstOrDefault();
            if (defaultCardModel == null || defaultCardModel.Flag)
                return;

            if (tempModel != null)
                tempModel.Flag = false;
            defaultCardModel.Flag = true;
            // Persisted so the next GetGiftCards run flags this same entry again.
            PreferenceManager.DefaultCard = defaultCardModel.ID;

        }

        private async Task GetGiftCards()
        {
            try
            {
                // Clears first so that a repeated call rebuilds the list instead of appending to
                // it.
                DefaultCartWays.Clear();
                DefaultCartWays.Add(new DefaultCardModel()
                {
                    ID = 0,
                    Flag = PreferenceManager.DefaultCard == 0,
                    Describe = "默认使用临近到期礼品卡导出",
                    Visible = false,
                });
                // Expects a JSON object with a "list" array. A missing or non-array "list" makes
                // the foreach throw, and the empty catch absorbs it, leaving the fixed entries
                // plus any cards added before the failure.
                JObject giftCards = JObject.Parse(await DradaTix.Utils.Http.GetAsync(DradaTix.Utils.Api.GiftCard.GetUserAllGiftCard(3)));
                JArray giftCardsArray = giftCards["list"] as JArray;
                // Days is the whole days left until end_time plus one, with TimeSpan.Days
                // truncating toward zero. An end 2.5 days away gives 3, one 10 hours away gives 1,
                // and one 10 hours past also gives 1. AllExports is parsed from a string by
                // Convert.ToInt32, so a null vip_leave gives 0 and non-numeric text throws into
                // the catch.
                foreach (JToken token in giftCardsArray)
                {
                    // vip_id only picks the Name; ID, and therefore the saved preference, comes
                    // from vd_id.
                    DefaultCartWays.Add(new DefaultCardModel(token.Value<int>("vip_id"))
                    {
                        AllExports = System.Convert.ToInt32(token.Value<string>("vip_leave")),
                        UsableExports = token.Value<int>("export_num"),
                        Days = token.Value<System.DateTime>("end_time").Subtract(System.DateTime.Now).Days + 1,
                        ID = token.Value<int>("vd_id"),
                        Flag = PreferenceManager.DefaultCard == token.Value<int>("vd_id"),
                    });
                }

            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Placed in finally so the ID -1 choice is always present and always last, whether
                // or not the request succeeded.
                DefaultCartWays.Add(new DefaultCardModel(-1)
                {
                    ID = -1,
                    Flag = PreferenceManager.DefaultCard == -1,
                    Describe = "花费六元导出",
                    Visible = false
                });
            }

        }
    }
    /// <summary>
    /// Row model for one export choice. Every setter raises PropertyChanged only when the value
    /// changes, so flag switches update the list view in place.
    /// </summary>
    public class DefaultCardModel : INotifyPropertyChanged
    {
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged();
            }
        }

        public int Days
        {
            get { return _Days; }
            set
            {
                if (_Days == value)
                    return;
                _Days = value;
                OnPropertyChanged();
            }
        }

        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, System.StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged();
            }
        }

        public int UsableExports
        {
            get { return _UsableExports; }
            set
            {
                if (_UsableExports == value)
                    return;
                _UsableExports = value;
                OnPropertyChanged();
            }
        }

        public int AllExports
        {
            get { return _AllExports; }
            set
            {
                if (_AllExports == value)
                    return;
                _AllExports = value;
                OnPropertyChanged();
            }
        }

        public string Describe
        {
            get { return _Describe; }
            set
            {
                if (string.Equals(_Describe, value, System.StringComparison.Ordinal))
                    return;
                _Describe = value;
                OnPropertyChanged();
            }
        }

        public bool Flag
        {
            get { return _Flag; }
            set
            {
                if (_Flag == value)
                    return;
                _Flag = value;
                OnPropertyChanged();
            }
        }

        public bool Visible
        {
            get { return _Visible; }
            set
            {
                if (_Visible == value)
                    return;
                _Visible = value;
                OnPropertyChanged();
            }
        }

        private int _ID, _Days, _UsableExports, _AllExports;
        private string _Name, _Describe;
        private bool _Flag;
        /// <summary>
        /// Card rows keep Visible true; the two fixed entries set it to false.
        /// </summary>
        private bool _Visible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The default of 0 matches the fixed first entry, and ids without a case leave Name null.
        /// </summary>
        public DefaultCardModel(int vip_id = 0)
        {
            switch (vip_id)
            {

                case 0:
                    Name = "默认";
                    break;
                case -1:
                    Name = "6元导出";
                    break;
                case 16:
                    Name = "VIP青铜卡";
                    break;
                case 17:
                    Name = "VIP白银卡";
                    break;
                case 18:
                    Name = "VIP黄金卡";
                    break;
                case 19:
                    Name = "SVIP铂金卡";
                    break;
                case 20:
                    Name = "SVIP钻石卡";
                    break;
                case 21:
                    Name = "SVIP至尊卡";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters call this with no
        /// argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
