/*
 * Code-behind for the home tab: it builds the project list's cells, resizes the grid and header as
 * the page width changes, and passes taps, search and "no remind" toggles to the view model,
 * preferences or other pages. The constructor stores the view model in the static Close holder and
 * subscribes to SizeChanged. The ItemHeight property feeds every cell's height binding, and the w
 * field holds the last list width so the layout is recomputed only when that width changes.
 */
using DradaTix.DependencyServices;
using DradaTix.Effects;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Tabs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home : ImmersibleContentView
    {
        /// <summary>
        /// 项目列表item的高度
        /// </summary>
        double itemHeight;
        /// <summary>
        /// Static holder that lets code without a page reference reach the view model stored when
        /// the page was constructed.
        /// </summary>
        public static class Close 
        { 
            public static HomeViewModel model;
            public static void BackButton() => model.CloseExecute(null);

            public static void Refresh() => model.RefreshExecute();
           
        }
        private HomeViewModel ViewModel => BindingContext as HomeViewModel;
        double maxWidth = 200;
        double w = Double.NaN;
        public Home()
        {
            InitializeComponent();
            Close.model = ViewModel;
            list.ItemTemplate = new DataTemplate(() =>
            {


                ProjectCell cell = new ProjectCell(ItemHeight);
                // Source is the page itself, so the cell binds to the page's view model commands,
                // not to its own item; OneTime fixes them at creation.
                cell.SetBinding(ProjectCell.DeleteCommandProperty, new Binding("BindingContext.DeleteProject", BindingMode.OneTime, null, null, null, this));
                cell.SetBinding(ProjectCell.CommandProperty, new Binding("BindingContext.ShowModel", BindingMode.OneTime, null, null, null, this));
                // Unlike the commands, this binding keeps following the page's ItemHeight, so a
                // resize updates cells already shown.
                cell.SetBinding(ProjectCell.ContentHeightProperty, new Binding("ItemHeight", BindingMode.Default, null, null, null, this));
                return cell;
            });
            SizeChanged += Home_SizeChanged;

            UpdatePopup.CheckVersion(false);
        }

        private void Home_SizeChanged(object sender, EventArgs e)
        {
           
            // Header row and image width are one fifth of the page width, e.g. 400 wide gives 80.
            autoheight.Height = Width / 5;
            ViewModel.ImgWidth = Width/5;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
        private void ImageButton_Clicked(object sender, EventArgs e)
        {
            // An empty or whitespace token opens login; otherwise the personal page.
            if (string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                App.Current.MainPage.Navigation.PushAsync(new LoginPage());
            }
            else 
            {
                App.Current.MainPage.Navigation.PushAsync(new PersonalPage());
            }
        }

        public double ItemHeight
        {
            get
            {
                return itemHeight;
            }
            set
            {
                // Skipping equal values avoids a change notification that would push the same
                // height into every cell.
                if (itemHeight == value)
                {
                    return;
                }
                itemHeight = value;
                OnPropertyChanged("ItemHeight");
            }
        }
        private void CollectionView_SizeChanged(object sender, EventArgs e)
        {
            var view = sender as CollectionView;
            // w starts as NaN, which never equals a width, so the first size event always lays
            // out.
            if (w != view.Width)
            {
                var layout = view.ItemsLayout as GridItemsLayout;
                // For a width of 500, span is ceil(500/200)=3 columns; the height is
                // (166.67-5)/3*4 ≈ 215.56.
                layout.Span = (int)Math.Ceiling(view.Width / maxWidth);
                ItemHeight = ((view.Width / layout.Span) - 5) / 3d * 4;//item的高度是根据CollectionView的宽度变化的
                // Scrolls back to the first item after the column count changes.
                view.ScrollTo(0,-1);
                w = view.Width;
            }
        }

        private void Entry_SizeChanged(object sender, EventArgs e)
        {
                
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Tapping the background takes focus off the search entry.
            SearchBox.Unfocus();
        }

        private void SearchBox_Completed(object sender, EventArgs e)
        {
            // Marks a search so the list shows its result; page 1 is fetched for the typed name
            // (bound to SeacName) and paging starts again from it.
            ViewModel.Enter.Execute(null);
        }

        private void CheckBox_Focused(object sender, FocusEventArgs e)
        {
            // The toggled flag is saved under the preference matching the current model title; an
            // unmatched title changes only the view model.
            ViewModel.IsRemberPassword = !ViewModel.IsRemberPassword;
            switch (ViewModel.ModelTitle)
            {
                case "器物建模":
                    PreferenceManager.HomeObjectNoRemind = ViewModel.IsRemberPassword;
                    break;
                case "人脸建模":
                    PreferenceManager.HomeFaceNoRemind= ViewModel.IsRemberPassword;
                    break;
                case "人像建模":
                    PreferenceManager.HomePortraitNoRemind = ViewModel.IsRemberPassword;
                    break;
                case "场景建模":
                    PreferenceManager.HomeSceneNoRemind = ViewModel.IsRemberPassword;
                    break;
                case "主体建模":
                    PreferenceManager.HomeMainNoRemind = ViewModel.IsRemberPassword;
                    break;
                default:
                    break;
            }
        }

        private void ImageButton_Clicked_1(object sender, EventArgs e)
        {
            // Resolves the platform IWeChat service and asks it to launch.
            DependencyService.Get<IWeChat>().WXLaunchApp();
        }
    }
}
