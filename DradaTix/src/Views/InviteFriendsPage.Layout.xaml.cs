/*
 * Builds the invite-friends page in code: a navigation bar over a scrolling stack of invite
 * progress, points, friends list and share-code entry, bound to InviteFriendsViewModel, while the
 * points section binds to User.Instance.
 */
using System;
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.ViewModels;
using DradaTix.Views.Tabs;
using Camera3D;
using Xamarin.Forms.Internals;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using DradaTix.Services;
using Plugin.BLE.Abstractions.Exceptions;
using Xamarin.Essentials;
using DradaTix.Views.Controls;
using Xamarin.CommunityToolkit.Converters;

namespace DradaTix.Views
{
    public partial class InviteFriendsPage : ContentPage
    {
        private InviteFriendsPage page;
        private ProgressBar StorageRatio;

        private void InitializeComponent()
        {
            var mutedColor = Color.FromHex("#606364");
            var accentColor = Color.FromHex("#25BDFE");
            var trackColor = Color.FromHex("#E8E8E8");

            Span TextSpan(string path)
            {
                var span = new Span { TextColor = mutedColor };
                span.SetBinding(Span.TextProperty, path);
                return span;
            }

            Span ValueSpan(string text) => new Span { TextColor = accentColor, Text = text };

            ColumnDefinition StarColumn(double width) => new ColumnDefinition { Width = new GridLength(width, GridUnitType.Star) };

            Label RuleLabel(params Span[] spans)
            {
                var formatted = new FormattedString();
                foreach (var span in spans)
                {
                    formatted.Spans.Add(span);
                }
                return new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    LineHeight = 1.2,
                    FontSize = 13,
                    FormattedText = formatted
                };
            }

            Label NoteLabel(string path)
            {
                var label = new Label { HorizontalOptions = LayoutOptions.Center, FontSize = 13, TextColor = mutedColor };
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            Label RewardLabel(string path, int column)
            {
                var label = new Label { TextColor = accentColor, FontSize = 10, HorizontalOptions = LayoutOptions.End };
                label.SetBinding(Label.TextProperty, path);
                Grid.SetColumn(label, column);
                return label;
            }

            Label StepLabel(string text, int column)
            {
                var label = new Label { TextColor = mutedColor, Text = text, HorizontalOptions = LayoutOptions.End };
                Grid.SetColumn(label, column);
                return label;
            }

            ImageButton RewardButton(string source, int column)
            {
                var button = new ImageButton
                {
                    Source = source,
                    BackgroundColor = Color.Transparent,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    CornerRadius = 15
                };
                Grid.SetColumn(button, column);
                return button;
            }

            Label HeaderLabel(string path, LayoutOptions options)
            {
                var label = new Label { FontSize = 15, TextColor = accentColor, HorizontalOptions = options };
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            var rootGrid = new Grid { RowSpacing = 0 };
            var mainScroll = new ScrollView();
            var contentStack = new StackLayout();

            var cloudProgressConverter = new CloudProgressConverter();
            var cloudProgressConverter2 = new CloudProgressConverterFloat();
            var invertedBoolConverter = new InvertedBoolConverter();
            Resources = new ResourceDictionary
            {
                { "CloudProgressConverter", cloudProgressConverter },
                { "CloudProgressConverter2", cloudProgressConverter2 },
                { "InvertedBoolConverter", invertedBoolConverter }
            };

            page = this;
            NavigationPage.SetHasNavigationBar(this, false);
            Appearing += page_Appearing;
            BindingContext = new InviteFriendsViewModel();

            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var navigationBar = new NavigationBar();
            navigationBar.SetBinding(NavigationBar.TitleProperty, "Title");
            Grid.SetRow(navigationBar, 0);
            rootGrid.Children.Add(navigationBar);

            Grid.SetRow(mainScroll, 1);
            mainScroll.BackgroundColor = Color.FromHex("#28BAFE");

            // Invitation progress
            var inviteNumLabel = new Label { TextColor = mutedColor, FontSize = 15, HorizontalOptions = LayoutOptions.Start };
            inviteNumLabel.SetBinding(Label.TextProperty, new Binding("InviteNum", stringFormat: "当前邀请人数：{0}"));
            Grid.SetColumn(inviteNumLabel, 0);

            var stepGrid = new Grid
            {
                ColumnDefinitions = { StarColumn(5), StarColumn(7.5), StarColumn(10) },
                Children =
                {
                    StepLabel("3人", 0),
                    StepLabel("10人", 1),
                    StepLabel("20人", 2)
                }
            };

            var inviteProgress = new ProgressBar
            {
                BackgroundColor = trackColor,
                HeightRequest = 6,
                ProgressColor = accentColor,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Visual = VisualMarker.Material
            };
            inviteProgress.SetBinding(ProgressBar.ProgressProperty, new MultiBinding
            {
                Converter = cloudProgressConverter,
                Bindings = { new Binding("InviteNum"), new Binding("TotalInviteNum") }
            });

            var inviteProgressBorder = new Frame
            {
                HeightRequest = 30,
                Padding = 1,
                CornerRadius = 4,
                BackgroundColor = Color.Transparent,
                HasShadow = false,
                BorderColor = Color.White,
                IsClippedToBounds = true,
                Content = new Grid
                {
                    ColumnDefinitions = { StarColumn(4.5), StarColumn(7.5), StarColumn(10) },
                    Children =
                    {
                        RewardButton("GeneralExport", 0),
                        RewardButton("GeneralExport", 1),
                        RewardButton("GoldVIP", 2)
                    }
                }
            };

            var inviteProgressFrame = new Frame
            {
                HasShadow = false,
                Padding = 0,
                BackgroundColor = Color.Transparent,
                CornerRadius = 4,
                Visual = VisualMarker.Material,
                Content = new Grid
                {
                    RowSpacing = 0,
                    Children = { inviteProgress, inviteProgressBorder }
                }
            };

            var rewardLabelGrid = new Grid
            {
                ColumnDefinitions = { StarColumn(2), StarColumn(8), StarColumn(2), StarColumn(9), StarColumn(9) },
                Children =
                {
                    RewardLabel("Strings[TWOGeneralExportCoupons]", 1),
                    RewardLabel("Strings[TENGeneralExportCoupons]", 3),
                    RewardLabel("Strings[GoldVip]", 4)
                }
            };

            var inviteStack = new StackLayout
            {
                Spacing = 0,
                Children = { inviteNumLabel, stepGrid, inviteProgressFrame, rewardLabelGrid }
            };
            inviteStack.SetBinding(View.MarginProperty, "StackMaring");

            var inviteNowButton = new ImageButton
            {
                Margin = new Thickness(20, 0, 20, 0),
                Source = "InviteFriendNow",
                BackgroundColor = Color.Transparent,
                Aspect = Aspect.AspectFit
            };
            inviteNowButton.SetBinding(ImageButton.CommandProperty, "Share");
            inviteNowButton.Clicked += ImageButton_Clicked;

            var inviteRuleStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(20, 0, 10, 20),
                Children =
                {
                    RuleLabel(TextSpan("Strings[Invite]"), ValueSpan(" 3 "), TextSpan("Strings[Peopledownloadfree]"), ValueSpan(" 2 "), TextSpan("Strings[GeneralExportCoupons]")),
                    RuleLabel(TextSpan("Strings[Invite]"), ValueSpan("10"), TextSpan("Strings[Peopledownloadfree]"), ValueSpan("10"), TextSpan("Strings[GeneralExportCoupons]")),
                    RuleLabel(TextSpan("Strings[Invite]"), ValueSpan("20"), TextSpan("Strings[Peopledownloadfree]"), ValueSpan(" 1 "), TextSpan("Strings[Monthlygoldvip]"))
                }
            };

            var inviteFrame = new Frame
            {
                Padding = 0,
                Margin = new Thickness(10, 5),
                BackgroundColor = Color.Transparent,
                Content = new Grid
                {
                    RowSpacing = 0,
                    Children =
                    {
                        new Image { Source = "InviteFriendDown" },
                        new StackLayout
                        {
                            Spacing = 0,
                            Orientation = StackOrientation.Vertical,
                            Children = { inviteStack, inviteNowButton, inviteRuleStack }
                        }
                    }
                }
            };

            // Points and withdrawal
            var integralLabel = new Label { FontSize = 15, HorizontalOptions = LayoutOptions.Start };
            integralLabel.SetBinding(Label.TextProperty, new Binding("Integral", stringFormat: "当前积分：{0}"));

            StorageRatio = new ProgressBar
            {
                BackgroundColor = trackColor,
                HeightRequest = 8,
                ProgressColor = accentColor,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Visual = VisualMarker.Material
            };
            StorageRatio.SetBinding(ProgressBar.ProgressProperty, new MultiBinding
            {
                Converter = cloudProgressConverter2,
                Bindings = { new Binding("Integral"), new Binding("TotalIntegral") }
            });

            var totalIntegralLabel = new Label { HorizontalOptions = LayoutOptions.EndAndExpand, FontSize = 13 };
            totalIntegralLabel.SetBinding(Label.TextProperty, "TotalIntegral");

            var integralStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 40, 20, 0),
                BindingContext = User.Instance,
                Children =
                {
                    integralLabel,
                    new Frame
                    {
                        HasShadow = false,
                        Padding = 0,
                        BackgroundColor = Color.Transparent,
                        CornerRadius = 4,
                        Visual = VisualMarker.Material,
                        Content = new Grid
                        {
                            RowSpacing = 0,
                            Children =
                            {
                                StorageRatio,
                                new Frame
                                {
                                    HeightRequest = 8,
                                    Padding = 1,
                                    CornerRadius = 4,
                                    BackgroundColor = Color.Transparent,
                                    HasShadow = false,
                                    BorderColor = Color.White,
                                    IsClippedToBounds = true
                                }
                            }
                        }
                    },
                    new StackLayout
                    {
                        Spacing = 0,
                        Orientation = StackOrientation.Horizontal,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            new Label { Text = "0", FontSize = 13, HorizontalOptions = LayoutOptions.Start },
                            totalIntegralLabel
                        }
                    }
                }
            };

            var withdrawButton = new ImageButton
            {
                Margin = new Thickness(20, 60, 20, 0),
                Source = "WithdrawalNow",
                BackgroundColor = Color.Transparent,
                Aspect = Aspect.AspectFit
            };
            withdrawButton.SetBinding(ImageButton.CommandProperty, "WithdrawCommand");

            var withdrawRuleStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(20, 0, 10, 20),
                Children =
                {
                    NoteLabel("Strings[InviteFriendsAPP]"),
                    RuleLabel(TextSpan("Strings[GoldVip]"), ValueSpan("9.9"), TextSpan("Strings[integral]")),
                    RuleLabel(TextSpan("Strings[PlatinumVIP]"), ValueSpan("19.9"), TextSpan("Strings[integral]")),
                    RuleLabel(TextSpan("Strings[DiamondVIP]"), ValueSpan("59.9"), TextSpan("Strings[integral]")),
                    NoteLabel("Strings[NoteTixian]")
                }
            };

            var vipFrame = new Frame
            {
                Padding = 0,
                Margin = new Thickness(10, 5),
                BackgroundColor = Color.Transparent,
                Content = new Grid
                {
                    RowSpacing = 0,
                    Children =
                    {
                        new Image { Source = "InviteFriendVip" },
                        new StackLayout
                        {
                            Spacing = 0,
                            Children = { integralStack, withdrawButton, withdrawRuleStack }
                        }
                    }
                }
            };

            // Invited friends
            var friendHeader = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    HeaderLabel("Strings[InviteFriends]", LayoutOptions.Start),
                    HeaderLabel("Strings[State]", LayoutOptions.EndAndExpand)
                }
            };

            var friendList = new StackLayout();
            friendList.SetBinding(BindableLayout.ItemsSourceProperty, "InviteFriendList");
            var friendScroll = new ScrollView { HeightRequest = 300, Content = friendList };
            var friendStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 60, 20, 0),
                Children = { friendHeader, friendScroll }
            };
            var friendGrid = new Grid
            {
                RowSpacing = 0,
                Children = { new Image { Source = "InviteFriendEnd" }, friendStack }
            };
            var friendFrame = new Frame
            {
                Padding = 0,
                Margin = new Thickness(10, 5),
                BackgroundColor = Color.Transparent,
                Content = friendGrid
            };

            var friendItemTemplate = new InviteFriendItemTemplate { root = this };
            var friendTemplate = new DataTemplate(friendItemTemplate.LoadDataTemplate);
            friendItemTemplate.parentValues = new object[] { friendTemplate, friendList, friendScroll, friendStack, friendGrid, friendFrame, contentStack, mainScroll, rootGrid, this };
            BindableLayout.SetItemTemplate(friendList, friendTemplate);

            // Share code input
            var shareCodeEntry = new Entry
            {
                MaxLength = 8,
                ReturnType = ReturnType.Send,
                Placeholder = "填写好友邀请码"
            };
            shareCodeEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: invertedBoolConverter));
            shareCodeEntry.SetBinding(Entry.ReturnCommandProperty, "SendCommand");
            shareCodeEntry.SetBinding(Entry.TextProperty, "ShareCodeInput");

            var sendButton = new ImageButton
            {
                Source = "SendBtn",
                BackgroundColor = Color.Transparent,
                Aspect = Aspect.AspectFit
            };
            Grid.SetColumn(sendButton, 1);
            sendButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: invertedBoolConverter));
            sendButton.SetBinding(ImageButton.CommandProperty, "SendCommand");

            var shareCodeGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 140 }
                },
                Margin = new Thickness(10, 0),
                ColumnSpacing = 4,
                Children =
                {
                    new Frame
                    {
                        CornerRadius = 8,
                        Padding = new Thickness(8, 0),
                        Margin = new Thickness(0, 8),
                        Content = shareCodeEntry
                    },
                    sendButton
                }
            };
            shareCodeGrid.SetBinding(VisualElement.IsVisibleProperty, "CanInputShareCode");

            var activityLabel = NoteLabel("Strings[CyvoLorAppreservesactivity]");
            activityLabel.HeightRequest = 80;

            contentStack.Children.Add(new Image { Source = "InviteFriendTop", Aspect = Aspect.AspectFit, Margin = 0 });
            contentStack.Children.Add(inviteFrame);
            contentStack.Children.Add(vipFrame);
            contentStack.Children.Add(friendFrame);
            contentStack.Children.Add(shareCodeGrid);
            contentStack.Children.Add(activityLabel);

            mainScroll.Content = contentStack;
            rootGrid.Children.Add(mainScroll);
            Content = rootGrid;
        }

        private async void ImageButton_Clicked(object sender, EventArgs e)
        {
            // Runs on the invite button's Clicked event, alongside its bound Share command.
            await Navigation.PushAsync(new InvitePolite());
        }
    }
}
