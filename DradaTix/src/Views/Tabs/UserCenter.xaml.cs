/*
 * Builds the user center tab in code rather than XAML. It registers converters and a button style
 * as resources and makes a new view model the binding context. The header binds to the shared
 * user, the storage bar feeds used and total space into the progress converter, and the menu
 * buttons bind to view model commands.
 */
using DradaTix.Services;
using DradaTix.ViewModels;
using System;
using System.Threading.Tasks;
using DradaTix.Views.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;

namespace DradaTix.Views.Tabs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCenter : ContentView
    {
        /// <summary>
        /// These fields are assigned only at the end of InitializeComponent and are null until
        /// then.
        /// </summary>
        private ContentView root;
        private Grid UserInfoContainer;
        private Grid grid;
        private ProgressBar StorageRatio;
        private Label StorageText;
        private Label CloudSpaceLabel;
        private Grid Container;
        private Label label;
        private Label text;
        private Xamarin.Forms.Shapes.Rectangle StatusBarBackground;

        /// <summary>
        /// Sets BindingContext to a new UserCenterViewModel on each construction.
        /// </summary>
        public UserCenter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The upgrade banner's row takes the height the picture gets at the view's width.
        /// </summary>
        private void Image_SizeChanged(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to the banner image. That
            // image's parent is the upgrade grid, which then tracks the image height.
            var image = (Image)sender;
            ((View)image.Parent).HeightRequest = image.Height;
        }

        /// <summary>
        /// Builds the view in code, so the resource keys and field assignments at the end are the
        /// whole contract with any code that looks them up by name.
        /// </summary>
        private void InitializeComponent()
        {
            var vipTypeColorConverter = new VipTypeColorConverter();
            var fontFamilyConverter = new FontFamilyConverter();
            var vipTypeImageConverter = new VipTypeImageConverter();
            var userInfoVisibleConverter = new UserInfoVisibleConverter();
            var loginButtonsVisibleConverter = new LoginButtonsVisibleConverter();
            var statusBarColorConverter = new StatusBarColorConverter();
            var cloudSizeConverter = new CloudSizeConverter();
            var cloudProgressConverter = new CloudProgressConverter();
            var imageHeightConverter = new ImageHeightConverter();
            var imageConverter = new ImageConverter();

            var wideButtonStyle = new Style(typeof(WideButton));
            wideButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 53d });

            var resources = new ResourceDictionary();
            resources.Add("VipTypeColorConverter", vipTypeColorConverter);
            resources.Add("FontFamilyConverter", fontFamilyConverter);
            resources.Add("VipTypeImageConverter", vipTypeImageConverter);
            resources.Add("UserInfoVisibleConverter", userInfoVisibleConverter);
            resources.Add("LoginButtonsVisibleConverter", loginButtonsVisibleConverter);
            resources.Add("StatusBarColorConverter", statusBarColorConverter);
            resources.Add("CloudSizeConverter", cloudSizeConverter);
            resources.Add("CloudProgressConverter", cloudProgressConverter);
            resources.Add("ImageHeightConverter", imageHeightConverter);
            resources.Add("ImageConverter", imageConverter);
            resources.Add("WideButtonStyle", wideButtonStyle);
            Resources = resources;

            BindingContext = new UserCenterViewModel();

            var accentColor = Color.FromHex("#25BDFE");
            var separatorColor = Color.FromHex("#E0E0E0");

            StackLayout CreateSeparator()
            {
                return new StackLayout
                {
                    Margin = new Thickness(50, 0, 25, 0),
                    BackgroundColor = separatorColor,
                    Spacing = 0,
                    HeightRequest = 1
                };
            }

            // Page container
            var userInfoContainer = new Grid
            {
                BackgroundColor = Color.FromHex("#F2F2F2"),
                RowSpacing = 0
            };
            userInfoContainer.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            userInfoContainer.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Header bound to the signed-in user
            var header = new StackLayout
            {
                BackgroundColor = Color.White,
                BindingContext = User.Instance,
                Spacing = 0
            };

            var titleView = new ImmersibleContentView
            {
                BackgroundColor = accentColor,
                VerticalOptions = LayoutOptions.Start
            };
            var titleLabel = new Label
            {
                Margin = new Thickness(15),
                FontSize = 20,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Strings[UserCenterAccount]", source: this));
            titleView.Content = titleLabel;
            header.Children.Add(titleView);

            var userGrid = new Grid { RowSpacing = 0 };
            userGrid.RowDefinitions.Add(new RowDefinition());
            userGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            userGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Avatar, nickname and membership
            var profileRow = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = accentColor
            };
            Grid.SetRow(profileRow, 0);

            var avatarButton = new ImageButton
            {
                Margin = new Thickness(10, 0, 10, 0),
                CornerRadius = 35,
                BackgroundColor = Color.Transparent,
                HeightRequest = 70,
                WidthRequest = 70,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            avatarButton.SetBinding(ImageButton.SourceProperty, new Binding("Icon", converter: imageConverter));
            avatarButton.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.GoPersonal", source: this));
            profileRow.Children.Add(avatarButton);

            var nameStack = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center,
                BindingContext = User.Instance
            };
            var nickNameLabel = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            nickNameLabel.SetBinding(Label.TextProperty, new Binding("NickName"));
            nameStack.Children.Add(nickNameLabel);

            var vipFrame = new Frame
            {
                HasShadow = false,
                BackgroundColor = Color.FromHex("#7CE73B"),
                Padding = new Thickness(5),
                CornerRadius = 10
            };
            vipFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.VipIsVisible", source: this));
            var vipGrid = new Grid { RowSpacing = 0 };
            var experienceVipLabel = new Label
            {
                TextColor = Color.White,
                FontSize = 15,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            experienceVipLabel.SetBinding(Label.TextProperty, new Binding("ExperienceVip"));
            var experienceVipTap = new TapGestureRecognizer();
            experienceVipTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenExperienceVip", source: this));
            experienceVipLabel.GestureRecognizers.Add(experienceVipTap);
            vipGrid.Children.Add(experienceVipLabel);
            vipFrame.Content = vipGrid;
            nameStack.Children.Add(vipFrame);
            profileRow.Children.Add(nameStack);

            var changeIdButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 0, 30, 0),
                Aspect = Aspect.AspectFit,
                WidthRequest = 20,
                Source = "ChangeID",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            changeIdButton.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.GoPersonal", source: this));
            profileRow.Children.Add(changeIdButton);
            userGrid.Children.Add(profileRow);

            // Cloud storage
            var storageStack = new StackLayout
            {
                Spacing = 0,
                BackgroundColor = accentColor,
                Padding = new Thickness(20, 20),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(storageStack, 1);
            storageStack.SetBinding(TouchEffect.CommandProperty, new Binding("BindingContext.CloudBuy", source: this));

            var storageContent = new StackLayout { Orientation = StackOrientation.Vertical };

            var progressFrame = new Frame
            {
                HasShadow = false,
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                CornerRadius = 4,
                Visual = VisualMarker.Material
            };
            var progressGrid = new Grid { RowSpacing = 0 };
            var storageRatio = new ProgressBar
            {
                BackgroundColor = Color.FromHex("#E8E8E8"),
                HeightRequest = 6,
                ProgressColor = accentColor,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Visual = VisualMarker.Material
            };
            var progressBinding = new MultiBinding { Converter = cloudProgressConverter };
            progressBinding.Bindings.Add(new Binding("UsedSpace"));
            progressBinding.Bindings.Add(new Binding("TotalSpace"));
            storageRatio.SetBinding(ProgressBar.ProgressProperty, progressBinding);
            progressGrid.Children.Add(storageRatio);
            progressGrid.Children.Add(new Frame
            {
                HeightRequest = 6,
                Padding = new Thickness(1),
                CornerRadius = 4,
                BackgroundColor = Color.Transparent,
                HasShadow = false,
                BorderColor = Color.White,
                IsClippedToBounds = true
            });
            progressFrame.Content = progressGrid;
            storageContent.Children.Add(progressFrame);

            var storageTextRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            var storageText = new Label
            {
                TextColor = Color.White,
                FontSize = 12
            };
            var usedSpaceSpan = new Span();
            usedSpaceSpan.SetBinding(Span.TextProperty, new Binding("UsedSpace", converter: cloudSizeConverter));
            var totalSpaceSpan = new Span();
            totalSpaceSpan.SetBinding(Span.TextProperty, new Binding("TotalSpace", converter: cloudSizeConverter));
            var storageFormatted = new FormattedString();
            storageFormatted.Spans.Add(usedSpaceSpan);
            storageFormatted.Spans.Add(new Span { Text = " / " });
            storageFormatted.Spans.Add(totalSpaceSpan);
            storageText.FormattedText = storageFormatted;
            storageTextRow.Children.Add(storageText);

            var cloudSpaceLabel = new Label
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = Color.White
            };
            cloudSpaceLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Strings[CloudSpace]", source: this));
            storageTextRow.Children.Add(cloudSpaceLabel);
            storageContent.Children.Add(storageTextRow);
            storageStack.Children.Add(storageContent);
            userGrid.Children.Add(storageStack);

            // Upgrade banner
            var upgradeGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(upgradeGrid, 2);
            var upgradeTap = new TapGestureRecognizer();
            upgradeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.Upgrade", source: this));
            upgradeGrid.GestureRecognizers.Add(upgradeTap);

            var bannerImage = new Image
            {
                Margin = new Thickness(0, 0, 0, 0),
                Aspect = Aspect.AspectFit,
                Source = "UserCenter",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            bannerImage.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: this));
            bannerImage.SizeChanged += Image_SizeChanged;
            upgradeGrid.Children.Add(bannerImage);

            var openVipLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.Black,
                FontSize = 14,
                Margin = new Thickness(50, 0, 0, 0),
                LineBreakMode = LineBreakMode.TailTruncation
            };
            openVipLabel.SetBinding(Label.TextProperty, new Binding("OpenVipDescribe"));
            upgradeGrid.Children.Add(openVipLabel);
            userGrid.Children.Add(upgradeGrid);

            header.Children.Add(userGrid);
            userInfoContainer.Children.Add(header);

            // Menu entries
            var scrollView = new ScrollView
            {
                Margin = new Thickness(10, 3, 10, 0),
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            Grid.SetRow(scrollView, 1);

            var menuStack = new StackLayout { Spacing = 0 };
            menuStack.Children.Add(new TransportView { Margin = new Thickness(0, 0, 0, 3) });

            var accountFrame = new Frame
            {
                Padding = new Thickness(0),
                HasShadow = false,
                CornerRadius = 10,
                Margin = new Thickness(0, 0, 0, 6)
            };
            var accountStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };

            var upgradeButton = new WideButton();
            upgradeButton.SetBinding(WideButton.CommandProperty, new Binding("Upgrade"));
            upgradeButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("upgrade"));
            upgradeButton.Style = wideButtonStyle;
            upgradeButton.SetBinding(WideButton.TextProperty, new Binding("Strings[UserUpgrade]"));
            upgradeButton.SetValue(WideButton.Text2Property, "\uE5E1");
            upgradeButton.SetValue(WideButton.FontFamilyssProperty, "MaterialIcons");
            upgradeButton.SetValue(WideButton.ColorsProperty, Color.Gray);
            accountStack.Children.Add(upgradeButton);
            accountStack.Children.Add(CreateSeparator());

            var inviteButton = new WideButton();
            inviteButton.SetBinding(WideButton.CommandProperty, new Binding("Invite"));
            inviteButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("Recommendcourteous"));
            inviteButton.Style = wideButtonStyle;
            inviteButton.SetBinding(WideButton.TextProperty, new Binding("Strings[InviteFriends]"));
            inviteButton.SetBinding(WideButton.Text2Property, new Binding("InviteText"));
            inviteButton.SetValue(WideButton.FontFamilyssProperty, "MaterialIcons");
            inviteButton.SetBinding(WideButton.ColorsProperty, new Binding("InviteColor"));
            accountStack.Children.Add(inviteButton);
            accountStack.Children.Add(CreateSeparator());

            var tasksStack = new StackLayout();
            tasksStack.SetBinding(TouchEffect.CommandProperty, new Binding("Tasks"));
            TouchEffect.SetNativeAnimation(tasksStack, true);

            var tasksGrid = new Grid
            {
                HeightRequest = 50,
                Padding = new Thickness(5, 0),
                ColumnSpacing = 0
            };
            tasksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            tasksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            tasksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var taskIcon = new Image
            {
                Margin = new Thickness(12, 0),
                HeightRequest = 22,
                HorizontalOptions = LayoutOptions.Start,
                Source = "Task",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 22
            };
            Grid.SetColumn(taskIcon, 0);
            tasksGrid.Children.Add(taskIcon);

            var taskLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 0),
                BackgroundColor = Color.Transparent,
                FontSize = 14,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(taskLabel, 1);
            taskLabel.SetBinding(Label.TextProperty, new Binding("Strings[Task]"));
            tasksGrid.Children.Add(taskLabel);

            var taskStateLabel = new Label
            {
                Margin = new Thickness(12, 0),
                FontSize = 18,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(taskStateLabel, 2);
            taskStateLabel.SetBinding(Label.TextProperty, new Binding("TasksText"));
            taskStateLabel.SetBinding(Label.TextColorProperty, new Binding("TasksColor"));
            taskStateLabel.SetBinding(Label.FontFamilyProperty, new Binding("FontStyles"));
            tasksGrid.Children.Add(taskStateLabel);

            tasksStack.Children.Add(tasksGrid);
            accountStack.Children.Add(tasksStack);
            accountFrame.Content = accountStack;
            menuStack.Children.Add(accountFrame);

            var serviceFrame = new Frame
            {
                Padding = new Thickness(0),
                HasShadow = false,
                CornerRadius = 10,
                Margin = new Thickness(0, 0, 0, 6)
            };
            var serviceStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };

            var cloudBuyButton = new WideButton();
            cloudBuyButton.SetBinding(WideButton.CommandProperty, new Binding("CloudBuy"));
            cloudBuyButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("cloudbuy"));
            cloudBuyButton.Style = wideButtonStyle;
            cloudBuyButton.SetBinding(WideButton.TextProperty, new Binding("Strings[CapacityPackage]"));
            cloudBuyButton.SetValue(WideButton.Text2Property, "\uE5E1");
            cloudBuyButton.SetValue(WideButton.ColorsProperty, Color.Gray);
            serviceStack.Children.Add(cloudBuyButton);
            serviceStack.Children.Add(CreateSeparator());

            var onlineHelpButton = new WideButton();
            onlineHelpButton.SetBinding(WideButton.CommandProperty, new Binding("OnlineHelping"));
            onlineHelpButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("OnlinHelp"));
            onlineHelpButton.Style = wideButtonStyle;
            onlineHelpButton.SetBinding(WideButton.TextProperty, new Binding("Strings[OnlineHelp]"));
            onlineHelpButton.SetValue(WideButton.Text2Property, "\uE5E1");
            onlineHelpButton.SetValue(WideButton.ColorsProperty, Color.Gray);
            serviceStack.Children.Add(onlineHelpButton);
            serviceStack.Children.Add(CreateSeparator());

            var feedbackButton = new WideButton();
            feedbackButton.SetBinding(WideButton.CommandProperty, new Binding("Feedback"));
            feedbackButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("wenti"));
            feedbackButton.Style = wideButtonStyle;
            feedbackButton.SetBinding(WideButton.TextProperty, new Binding("Strings[HelpAndFeedback]"));
            feedbackButton.SetValue(WideButton.Text2Property, "\uE5E1");
            feedbackButton.SetValue(WideButton.ColorsProperty, Color.Gray);
            serviceStack.Children.Add(feedbackButton);
            serviceStack.Children.Add(CreateSeparator());

            var settingButton = new WideButton();
            settingButton.SetBinding(WideButton.CommandProperty, new Binding("Setting"));
            settingButton.SetValue(WideButton.IconProperty, ImageSource.FromFile("set"));
            settingButton.Style = wideButtonStyle;
            settingButton.SetBinding(WideButton.TextProperty, new Binding("Strings[UserSet]"));
            settingButton.SetValue(WideButton.Text2Property, "\uE5E1");
            settingButton.SetValue(WideButton.ColorsProperty, Color.Gray);
            serviceStack.Children.Add(settingButton);

            serviceFrame.Content = serviceStack;
            menuStack.Children.Add(serviceFrame);
            scrollView.Content = menuStack;
            userInfoContainer.Children.Add(scrollView);

            // Status bar background
            var statusBarBackground = new Xamarin.Forms.Shapes.Rectangle
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            statusBarBackground.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("Token", converter: statusBarColorConverter, source: User.Instance));
            userInfoContainer.Children.Add(statusBarBackground);

            root = this;
            UserInfoContainer = userInfoContainer;
            grid = userGrid;
            StorageRatio = storageRatio;
            StorageText = storageText;
            CloudSpaceLabel = cloudSpaceLabel;
            Container = tasksGrid;
            label = taskLabel;
            text = taskStateLabel;
            StatusBarBackground = statusBarBackground;

            Content = userInfoContainer;
        }
    }
}
