/*
 * Builds the edit page's layout in code: a full-screen model viewer with a tool column, title and
 * status bars, bottom actions and a loading spinner.
 */
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static DradaTix.Views.Controls.GlModelView;

namespace DradaTix.Views
{
    public partial class EditPage : ContentPage
    {
        private EditPage page;
        /// <summary>
        /// Tool buttons take their enabled state from this viewer, so it must be created before the
        /// tool column is built.
        /// </summary>
        private GlModelView modelViewer;
        private Frame Print3DVis;
        private Grid stack;
        private ActivityIndicator loadingIndicator;

        private void InitializeComponent()
        {
            var darkText = Color.FromRgb(46, 46, 49);
            var lightText = Color.FromRgb(207, 240, 255);

            Resources = new ResourceDictionary();
            Resources.Add("IconHighlightConverter", new IconHighlightConverter());
            var highlightConverter = (IValueConverter)Resources["IconHighlightConverter"];

            page = this;
            Appearing += page_Appearing;
            BackgroundColor = Color.FromRgb(103, 210, 242);
            NavigationPage.SetHasNavigationBar(this, false);

            IconButton ModeButton(string mode, string glyph)
            {
                var button = new IconButton();
                button.SetBinding(IconButton.CommandProperty, "ChangeMode");
                button.SetValue(IconButton.CommandParameterProperty, mode);
                button.SetValue(IconButton.GlyphProperty, glyph);
                button.SetBinding(IconButton.HighlightProperty, new Binding("Mode", BindingMode.OneWay, highlightConverter, converterParameter: mode));
                return button;
            }

            IconButton ActionButton(string command, string canExecutePath, string glyph)
            {
                var button = new IconButton();
                button.SetBinding(IconButton.CommandProperty, command);
                button.SetBinding(IconButton.EnabledProperty, new Binding(canExecutePath, source: modelViewer));
                button.SetValue(IconButton.GlyphProperty, glyph);
                return button;
            }

            StackLayout ToolEntry(int row, IconButton button, string textKey)
            {
                var label = new Label
                {
                    FontSize = 12,
                    HorizontalOptions = LayoutOptions.Center,
                    TextColor = darkText
                };
                label.SetBinding(Label.TextProperty, $"Strings[{textKey}]");
                var entry = new StackLayout { Spacing = 0, Children = { button, label } };
                Grid.SetRow(entry, row);
                return entry;
            }

            Frame BottomEntry(int column, ImageButton button, string textPath, double rowSpacing)
            {
                var label = new Label
                {
                    FontSize = 12,
                    HorizontalOptions = LayoutOptions.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    TextColor = lightText,
                    VerticalOptions = LayoutOptions.Center
                };
                label.SetBinding(Label.TextProperty, textPath);
                Grid.SetRow(label, 1);
                var content = new Grid
                {
                    RowSpacing = rowSpacing,
                    RowDefinitions = { new RowDefinition(), new RowDefinition { Height = GridLength.Auto } },
                    Children = { button, label }
                };
                var frame = new Frame
                {
                    Padding = new Thickness(0),
                    BackgroundColor = Color.Transparent,
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Content = content
                };
                Grid.SetColumn(frame, column);
                return frame;
            }

            NavigationBar StatusNavigationBar()
            {
                var navigationBar = new NavigationBar
                {
                    BackgroundColor = Color.Transparent,
                    VerticalOptions = LayoutOptions.Center
                };
                navigationBar.SetValue(ImmersibleContentView.ImmersionModeProperty, ImmersionMode.StatusBar);
                return navigationBar;
            }

            var root = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            var placeholder = new Grid { VerticalOptions = LayoutOptions.Start, Children = { new Label { Text = "..." } } };
            Grid.SetRow(placeholder, 0);
            root.Children.Add(placeholder);

            var viewerArea = new Grid { BackgroundColor = Color.FromRgb(100, 149, 237) };
            Grid.SetRow(viewerArea, 0);
            Grid.SetRowSpan(viewerArea, 2);

            modelViewer = new GlModelView();
            modelViewer.SetBinding(GlModelView.OperationModeProperty, "Mode");
            viewerArea.Children.Add(modelViewer);

            viewerArea.Children.Add(new Image
            {
                Margin = new Thickness(20, 100, 20, 100),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.End,
                InputTransparent = true,
                Opacity = 0.76,
                Source = "cyvolor.png",
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 50
            });

            Print3DVis = new Frame
            {
                Margin = new Thickness(20, 100, 20, 100),
                Padding = new Thickness(0),
                HasShadow = false,
                CornerRadius = 10f,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Start,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 50,
                Content = new ImageButton
                {
                    Margin = new Thickness(0),
                    HeightRequest = 50,
                    HorizontalOptions = LayoutOptions.Start,
                    InputTransparent = true,
                    Opacity = 0.76,
                    Source = "print3D.png",
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 50,
                    IsVisible = true
                }
            };
            var printTap = new TapGestureRecognizer();
            printTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenPrintDocCommand");
            Print3DVis.GestureRecognizers.Add(printTap);
            viewerArea.Children.Add(Print3DVis);

            var toolBar = new Grid
            {
                Margin = new Thickness(20, 80, 20, 100),
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.End,
                RowSpacing = 10,
                VerticalOptions = LayoutOptions.Center
            };
            toolBar.SetBinding(IsVisibleProperty, "ModelIsVisible");
            for (int row = 0; row < 9; row++)
            {
                toolBar.RowDefinitions.Add(new RowDefinition());
            }

            toolBar.Children.Add(ToolEntry(0, ModeButton("Roam", "\uE3A5"), "EditView"));
            toolBar.Children.Add(ToolEntry(1, ModeButton("Select", "\uE228"), "EditSelect"));
            toolBar.Children.Add(ToolEntry(2, ModeButton("Deselect", "\uE22A"), "Scavenging"));
            toolBar.Children.Add(ToolEntry(3, ActionButton("DeleteFaces", "CanDeleteExecute", "\uE872"), "EditDelete"));
            toolBar.Children.Add(ToolEntry(4, ActionButton("Undo", "CanUndoExecute", "\uE166"), "EditRecanted"));
            toolBar.Children.Add(ToolEntry(5, ActionButton("Redo", "CanRedoExecute", "\uE15A"), "EditRevert"));
            toolBar.Children.Add(ToolEntry(6, ActionButton("Save", "CanUndoExecute", "\uE161"), "EditSave"));

            var uploadButton = new IconButton();
            uploadButton.SetBinding(IconButton.EnabledProperty, "CanUploadNewModel");
            uploadButton.SetBinding(IconButton.CommandProperty, "Upload");
            uploadButton.SetValue(IconButton.GlyphProperty, "\uE864");
            toolBar.Children.Add(ToolEntry(7, uploadButton, "EditUpload"));

            var helpButton = new IconButton();
            helpButton.SetBinding(IconButton.CommandProperty, "Help");
            helpButton.SetValue(IconButton.GlyphProperty, "\uE88E");
            toolBar.Children.Add(ToolEntry(8, helpButton, "ScanHelp"));

            viewerArea.Children.Add(toolBar);
            root.Children.Add(viewerArea);

            var statusArea = new Grid
            {
                Margin = new Thickness(5, 10),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(statusArea, 0);
            var statusSpacer = new ImmersibleContentView();
            statusSpacer.SetValue(ImmersibleContentView.ImmersionModeProperty, ImmersionMode.StatusBar);
            statusArea.Children.Add(statusSpacer);
            statusArea.Children.Add(StatusNavigationBar());
            root.Children.Add(statusArea);

            var titleArea = new Grid
            {
                Margin = new Thickness(5, 10),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(titleArea, 0);

            var titleLabel = new Label
            {
                Margin = new Thickness(0, 5, 0, 0),
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            titleLabel.SetBinding(Label.TextProperty, "TitleType");
            var titleView = new ImmersibleContentView
            {
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    Children = { titleLabel }
                }
            };
            titleView.SetValue(ImmersibleContentView.ImmersionModeProperty, ImmersionMode.StatusBar);
            titleArea.Children.Add(titleView);
            titleArea.Children.Add(StatusNavigationBar());

            var helpCenterLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 5),
                FontFamily = "MaterialIcons",
                FontSize = 25,
                HorizontalOptions = LayoutOptions.End,
                Text = "\uE5D2",
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End
            };
            var helpCenterTap = new TapGestureRecognizer();
            helpCenterTap.SetBinding(TapGestureRecognizer.CommandProperty, "HelpCenter");
            helpCenterLabel.GestureRecognizers.Add(helpCenterTap);
            titleArea.Children.Add(helpCenterLabel);
            root.Children.Add(titleArea);

            stack = new Grid
            {
                Margin = new Thickness(5),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                ColumnDefinitions =
                {
                    new ColumnDefinition(),
                    new ColumnDefinition(),
                    new ColumnDefinition(),
                    new ColumnDefinition()
                }
            };
            stack.SetBinding(IsVisibleProperty, "Show");

            var editorButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                CornerRadius = 20,
                HorizontalOptions = LayoutOptions.Center,
                Source = "EditBJ",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            editorButton.Clicked += Button_Clicked_1_bianji;
            editorButton.SetBinding(ImageButton.CommandProperty, "Editor");
            stack.Children.Add(BottomEntry(0, editorButton, "PageEditor", 0));

            var exportButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                Source = "EditExport",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            exportButton.Clicked += Button_Clicked_1_bianji;
            exportButton.SetBinding(ImageButton.CommandProperty, "Export");
            stack.Children.Add(BottomEntry(1, exportButton, "Strings[PageExport]", 0));

            var shareButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                Source = "EditShare",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            shareButton.SetBinding(ImageButton.CommandProperty, "Share");
            stack.Children.Add(BottomEntry(2, shareButton, "Strings[PageShare]", 0));

            var arButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                Source = "EditAR",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            arButton.Clicked += Button_Clicked_2;
            stack.Children.Add(BottomEntry(3, arButton, "Strings[AR]", 2));

            var bottomArea = new ImmersibleContentView
            {
                VerticalOptions = LayoutOptions.End,
                Content = stack
            };
            bottomArea.SetValue(ImmersibleContentView.ImmersionModeProperty, ImmersionMode.NavigationBar);
            Grid.SetRow(bottomArea, 1);
            root.Children.Add(bottomArea);

            var loadingArea = new Grid
            {
                VerticalOptions = LayoutOptions.End,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(50) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            Grid.SetRow(loadingArea, 1);

            loadingIndicator = new ActivityIndicator
            {
                Margin = new Thickness(0, 0, 0, 100),
                Color = Color.LightGray
            };
            Grid.SetColumn(loadingIndicator, 1);
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoding");
            loadingIndicator.SetBinding(IsVisibleProperty, "IsLoding");
            loadingArea.Children.Add(loadingIndicator);
            root.Children.Add(loadingArea);

            Content = root;
        }
    }
}
