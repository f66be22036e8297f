/*
 * Loads the user's model export packs from the server once, at construction, and turns each JSON
 * entry into a BoosterPacks display item appended to BoosterPackList. Each item gets a formatted
 * end date, an active or expired colour and label, a description and icon chosen by modelType, and
 * a left icon chosen by keywords in its source text. BoosterPacks is a plain data holder the view
 * binds to.
 */
using DradaTix.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using I18NPortable;

namespace DradaTix.ViewModels
{
    public class BoosterPacksViewModel : BaseViewModel
    {
        /// <summary>
        /// The setter notifies only when a different collection instance is assigned. Loaded items
        /// are added to the existing collection, whose own change events update the view.
        /// </summary>
        public ObservableCollection<BoosterPacks> BoosterPackList { get => bks; set { if (object.Equals(this.BoosterPackList, value)) { return; } 
                    bks = value; OnPropertyChanged(nameof(BoosterPackList)); } }

        public BoosterPacksViewModel()
        {
            Title = "ModelExportPackage".Translate();
            // Fire-and-forget; a network or parse failure is caught inside the async void method.
            GetExportNumPack();
        }

        private async void GetExportNumPack()
        {
            try
            {
                var response = await Http.GetAsync(Api.ExportNums.GetExportPack(),null);
                var result = JObject.Parse(response);
                // The response must be a JSON object holding an "obj" array; anything else throws
                // and is caught below.
                foreach (var item in (JArray)result["obj"])
                {
                    BoosterPacks it = new BoosterPacks();
                    System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                    // endTime is in milliseconds since 1970-01-01, and multiplying by 10000 gives
                    // 100-ns ticks. For example, 86400000 becomes 864000000000 ticks, one day
                    // after startTime, formatted as a year-month-day string.
                    it.EndTime= startTime.AddTicks(item.Value<long>("endTime")* 10000).ToString("yyyy-MM-dd");
                    // A pack whose end time compares later than the current time is shown white
                    // with an empty label. Otherwise it is shown grey with the expired label.
                    if (DateTime.Compare(startTime.AddTicks(item.Value<long>("endTime") * 10000),DateTime.UtcNow) > 0)
                    {
                        it.PackColor = ("#FFFFFF");
                        it.IsOverdue = "";
                    }
                    else
                    {
                        it.PackColor = ("#D8D8D8");
                        it.IsOverdue = "已过期";
                    }
                    it.ExportNum = item.Value<int>("exportNum");
                    it.HowMany = "HowMany".Translate();
                    it.UseByDate = "UseByDate".Translate();
                    // modelType values 0 to 6 each choose a description prefix, joined to the
                    // source text, and an export icon name. Any other value leaves Decime and
                    // ImgType null.
                    switch (item.Value<int>("modelType"))
                    {
                        case 0:it.Decime = "通用" + item.Value<string>("source");it.ImgType = "GeneralExport";break;
                        case 1: it.Decime = "器物" + item.Value<string>("source"); it.ImgType = "ObjectExport";break;
                        case 2: it.Decime = "人脸" + item.Value<string>("source");it.ImgType = "FaceExport"; break;
                        case 3: it.Decime = "场景" + item.Value<string>("source");it.ImgType = "SceneExport"; break;
                        case 4: it.Decime = "人像" + item.Value<string>("source");it.ImgType = "PortraitExport"; break;
                        case 5: it.Decime = "主体" + item.Value<string>("source"); it.ImgType = "MainExport"; break;
                        case 6: it.Decime = "多视" + item.Value<string>("source");it.ImgType = "LookExport"; break;
                    }
                    // Keywords are tested in a fixed order and the first match wins, so a source
                    // containing both the first and second keyword gets PackNew. A source matching
                    // none falls back to PackExperience, and a null source throws here.
                    if (item.Value<string>("source").IndexOf("新用户")>-1)
                    {
                        it.ImgLeft = "PackNew";
                    }
                    else if (item.Value<string>("source").IndexOf("赠送") > -1)
                    {
                        it.ImgLeft = "PackGiving";
                    }
                    else if (item.Value<string>("source").IndexOf("工程") > -1)
                    {
                        it.ImgLeft = "PackProject";
                    }
                    else if (item.Value<string>("source").IndexOf("基础") > -1)
                    {
                        it.ImgLeft = "PackBasis";
                    }
                    else if (item.Value<string>("source").IndexOf("进阶") > -1)
                    {
                        it.ImgLeft = "PackAdvanced";
                    }
                    else if (item.Value<string>("source").IndexOf("商务") > -1)
                    {
                        it.ImgLeft = "PackBusiness";
                    }
                    else
                    {
                        it.ImgLeft = "PackExperience";
                    }
                    BoosterPackList.Add(it);
                }
            }
            catch (Exception ex)
            {
                // The catch sits outside the loop, so an exception on one entry stops the load.
                // Items added before it stay in the list; later entries are not loaded.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        private ObservableCollection<BoosterPacks> bks = new ObservableCollection<BoosterPacks>();
    }
    public class BoosterPacks
    {
        public string Decime { get; set; }
        public int ExportNum { get; set; }
        public string EndTime { get; set; }
        public string ImgType { get; set; }
        public string ImgLeft { get; set; }
        public string HowMany { get; set; }
        public string UseByDate { get; set; }
        public string PackColor { get; set; }
        /// <summary>
        /// IsOverdue defaults to empty, the same value given to packs that are still active.
        /// </summary>
        public string IsOverdue { get; set; } = "";
    }
}
