/*
 * Backs a membership-upgrade page with a fixed list of three VIP tiers and tracks which tier is
 * selected. The constructor builds the tiers, and each tier carries six perk entries. Selection is
 * shown by styling: the selected Vip gets TitleUnderLine "White" and FontSize 15, and a deselected
 * one gets "Transparent" and 14. The SelectItem setter moves this styling from the old item to the
 * new one. SelectCommand routes a tapped Vip into SelectItem, and Index picks a tier by its
 * position.
 */
using System;
using I18NPortable;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class PayDetailModel : BaseViewModel
    {
        private System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Vip> vips;
        private int index;
        private Models.TableModel.Vip selectItem;
        private Command selectCommand;

        public System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Vip> VipList
        {
            get => vips;
            set
            {
                if (object.Equals((object)this.VipList, (object)value))
                    return;
                this.vips = value;
                this.OnPropertyChanged(nameof(VipList));
            }
        }

        /// <summary>
        /// index starts at 0, so assigning 0 returns early and changes nothing. Assigning 2 selects
        /// the third tier.
        /// </summary>
        public int Index
        {
            get => index;
            set
            {
                if (this.index == value)
                    return;

                // The selection happens before the index is stored, so an out-of-range value
                // throws from the collection and Index keeps its old value. The restyling in
                // SelectItem also runs before listeners hear of the new Index.
                SelectItem = VipList[value];
                this.index = value;
                OnPropertyChanged(nameof(Index));
            }
        }

        public Models.TableModel.Vip SelectItem
        {
            get => selectItem;
            set
            {
                // Restyling runs only when the item changes and something was already selected.
                // The first assignment, with nothing selected yet, just stores the value, so the
                // first tier keeps the styling it was declared with.
                if (selectItem != value && selectItem != null)
                {
                    selectItem.TitleUnderLine = "Transparent";
                    selectItem.FontSize = 14;

                    value.TitleUnderLine = "White";
                    value.FontSize = 15;
                }
                selectItem = value;
                OnPropertyChanged(nameof(SelectItem));
            }
        }

        public Command SelectCommand
        {
            get => selectCommand;
            set
            {
                if (object.Equals((object)this.selectCommand, (object)value))
                    return;
                this.selectCommand = value;
                this.OnPropertyChanged(nameof(SelectCommand));
            }
        }

        public PayDetailModel()
        {
            Title = Strings["UserUpgrade"];

            // Only the first tier is declared with the selected styling (White, 15). The other two
            // are Transparent and declare no FontSize until a selection change sets it to 14 or
            // 15.
            VipList = new System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Vip>
            {
                new Models.TableModel.Vip
                {
                    // Each tier's perk list holds six Temp entries, each with an image key, a
                    // title and a detail. The three lists use the same images and titles and
                    // differ only in their detail texts.
                    Title="黄金会员",
                    TitleUnderLine="White",
                    BigImage="Gold",
                    FontSize=15,
                    NextTitle="黄金会员特权",
                    ImageList = new System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Temp>()
                    {
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_15",
                            Title="模型编辑",
                            Detaile ="免费使用"
                        },
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_07",
                            Title= "AR展示",
                            Detaile="免费使用",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="免费15件",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_05",
                            Title="人脸导出",
                            Detaile="9折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_02",
                            Title="场景导出",
                            Detaile="9折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="7折优惠",
                        }
                    }
                },
                new Models.TableModel.Vip
                {
                    Title="铂金会员",
                    TitleUnderLine="Transparent",
                    BigImage="Platinum",
                    NextTitle="铂金会员特权",
                    ImageList = new System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Temp>()
                    {
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_15",
                            Title="模型编辑",
                            Detaile ="免费使用"
                        },
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_07",
                            Title= "AR展示",
                            Detaile="免费使用",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="免费50件",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_05",
                            Title="人脸导出",
                            Detaile="8.5折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_02",
                            Title="场景导出",
                            Detaile="8.5折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="6.5折优惠",
                        }
                    }
                },
                new Models.TableModel.Vip
                {
                    Title="钻石会员",
                    TitleUnderLine="Transparent",
                    BigImage="Diamond",
                    NextTitle="钻石会员特权",
                    ImageList = new System.Collections.ObjectModel.ObservableCollection<Models.TableModel.Temp>()
                    {
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_15",
                            Title="模型编辑",
                            Detaile ="免费使用"
                        },
                        new Models.TableModel.Temp()
                        {
                            Image ="vip_07",
                            Title= "AR展示",
                            Detaile="免费使用",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="免费220件",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_05",
                            Title="人脸导出",
                            Detaile="8折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_02",
                            Title="场景导出",
                            Detaile="8折优惠",
                        },
                        new Models.TableModel.Temp()
                        {
                            Image="vip_14",
                            Title="器物导出",
                            Detaile="6折优惠",
                        }
                    }
                },
            };

            // The list was just built with three items, so this always selects the first tier.
            // selectItem is still null at this point, so no restyling happens.
            if (VipList.Count > 0)
            {
                SelectItem = VipList[0];
            }

            SelectCommand = new Command(SelectExcute);
        }

        /// <summary>
        /// Called by SelectCommand with the tapped item as its parameter.
        /// </summary>
        private void SelectExcute(object obj)
        {
            // Any parameter that is not a Vip, null included, is ignored.
            if (!(obj is Models.TableModel.Vip item))
            {
                return;
            }

            // Reselecting the current tier changes nothing.
            if (SelectItem == item)
            {
                return;
            }

            // The styling is swapped here and then again by the SelectItem setter with the same
            // values, so the outcome is the same either way. Only SelectItem changes; Index is not
            // updated.
            SelectItem.TitleUnderLine = "Transparent";
            SelectItem.FontSize = 14;

            item.TitleUnderLine = "White";
            item.FontSize = 15;
            SelectItem = item;
        }
    }
}
