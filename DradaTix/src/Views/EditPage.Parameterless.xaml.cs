/*
 * Builds the edit page's command menu in code and binds it to an EditViewModel, so the model
 * viewer's mode, button texts, commands and visibility follow that view model. Assigning the vm
 * property runs a callback that reads the view model's Mode once. That callback then replaces some
 * of the view model's commands (ChangeMode, Save, Upload, OpenPrintDocCommand) with page-specific
 * versions that act on the viewer, the loading indicator and the print view. Mode buttons send
 * their mode name as a string, and those ChangeMode commands parse it back into GlModelView.Mode.
 */
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPage : ContentPage
    {
        public EditPage()
        {
            // Must run first: modelViewer, stack, Print3DVis and loadingIndicator are the
            // XAML-named elements, and they are only assigned once InitializeComponent has run.
            InitializeComponent();

            ApplyMenuBindings();

            RegisterControlsFrameEditPrintCommand();
        }

        private void ApplyMenuBindings()
        {
            // These bindings have no Source, so they resolve against the page's BindingContext.
            // Nothing resolves until a view model with these property names is set there.
            modelViewer.SetBinding(GlModelView.ModeGlProperty, nameof(EditViewModel.Mode));

            // The print button gets no text, only a command and a visibility. It disappears
            // whenever ModelIsVisible is false, which the vm callback sets for most modes.
            var printButton = new Button();
            printButton.SetBinding(Button.CommandProperty, nameof(EditViewModel.OpenPrintDocCommand));
            printButton.SetBinding(VisualElement.IsVisibleProperty, nameof(EditViewModel.ModelIsVisible));

            var menu = new StackLayout { Orientation = StackOrientation.Horizontal };
            menu.Children.Add(printButton);
            menu.Children.Add(CreateModeButton("EditView", GlModelView.Mode.Visualization));
            menu.Children.Add(CreateModeButton("EditSelect", GlModelView.Mode.Select));
            menu.Children.Add(CreateModeButton("Scavenging", GlModelView.Mode.Scavenging));
            menu.Children.Add(CreateCommandButton("EditDelete", nameof(EditViewModel.DeleteFaces)));
            menu.Children.Add(CreateCommandButton("EditRecanted", nameof(EditViewModel.Undo)));
            menu.Children.Add(CreateCommandButton("EditRevert", nameof(EditViewModel.Redo)));
            menu.Children.Add(CreateCommandButton("EditSave", nameof(EditViewModel.Save)));

            var uploadButton = new Button();
            uploadButton.SetBinding(VisualElement.IsEnabledProperty, nameof(EditViewModel.CanUploadNewModel));
            uploadButton.SetBinding(Button.CommandProperty, nameof(EditViewModel.Upload));
            // The path indexes the Strings collection with the literal key, so the label comes
            // from the view model's localized strings rather than from code.
            uploadButton.SetBinding(Button.TextProperty, $"{nameof(EditViewModel.Strings)}[EditUpload]");
            menu.Children.Add(uploadButton);

            menu.Children.Add(CreateCommandButton("ScanHelp", nameof(EditViewModel.Help)));

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(EditViewModel.TitleType));
            menu.Children.Add(titleLabel);

            var helpCenterButton = new ImageButton();
            helpCenterButton.SetBinding(ImageButton.CommandProperty, nameof(EditViewModel.HelpCenter));
            menu.Children.Add(helpCenterButton);

            // The secondary group nests inside the horizontal menu, and the whole group is shown
            // or hidden by the view model's Show flag.
            var pageMenu = new StackLayout();
            pageMenu.SetBinding(VisualElement.IsVisibleProperty, nameof(EditViewModel.Show));

            var editorButton = new Button();
            editorButton.SetBinding(Button.CommandProperty, nameof(EditViewModel.Editor));
            editorButton.SetBinding(Button.TextProperty, nameof(EditViewModel.PageEditor));
            pageMenu.Children.Add(editorButton);
            pageMenu.Children.Add(CreateCommandButton("PageExport", nameof(EditViewModel.Export)));
            pageMenu.Children.Add(CreateCommandButton("PageShare", nameof(EditViewModel.Share)));

            menu.Children.Add(pageMenu);

            // The menu is only visible once it is added to the XAML-defined stack.
            stack.Children.Add(menu);
        }

        private static Button CreateModeButton(string textKey, GlModelView.Mode mode)
        {
            // The mode travels as its enum name. Each ChangeMode installed by the vm callback
            // turns it back with Enum.TryParse and ignores text that does not parse.
            var button = new Button { CommandParameter = mode.ToString() };
            button.SetBinding(Button.CommandProperty, nameof(EditViewModel.ChangeMode));

            // The button dims to half opacity while the view model's Mode equals this button's
            // mode. For example, with Mode = Select, only the EditSelect button shows at 0.5.
            var selected = new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(EditViewModel.Mode)),
                Value = mode
            };
            selected.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
            button.Triggers.Add(selected);

            button.SetBinding(Button.TextProperty, $"{nameof(EditViewModel.Strings)}[{textKey}]");
            return button;
        }

        private static Button CreateCommandButton(string textKey, string commandPath)
        {
            var button = new Button();
            button.SetBinding(Button.CommandProperty, commandPath);
            button.SetBinding(Button.TextProperty, $"{nameof(EditViewModel.Strings)}[{textKey}]");
            return button;
        }

        private void RegisterControlsFrameEditPrintCommand()
        {
            // The callback receives the command's argument and passes on whether that argument is
            // the Print3DVis element itself.
            var prCommand = CommandFactory.CreateFrameCommand(obj => ShowFrameEditPrint(obj == Print3DVis));

            // The tap recognizer has no CommandParameter set, so the tap itself supplies no
            // parameter.
            Print3DVis.GestureRecognizers.Add(new TapGestureRecognizer { Command = prCommand });
        }

        private void ShowFrameEditPrint(bool show)
        {
        }

        public static readonly BindableProperty vmProperty =
            BindableProperty.Create(nameof(vm), typeof(EditViewModel), typeof(ContentPage), default(EditViewModel), BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
            {
                // Only reacts when an EditPage receives a non-null EditViewModel. Clearing vm to
                // null leaves the viewer and all previously installed commands unchanged.
                if (!(bindable is EditPage bindableNext && newValue is EditViewModel newContext))
                    return;

                // Mode is read only here, when vm is assigned. Later Mode changes reach the viewer
                // through the ModeGl binding but do not rerun this switch, so the commands
                // installed below stay in place until vm is replaced.
                bindableNext.modelViewer.ModeGl = newContext?.Mode ?? GlModelView.Mode.None;

                // The switch tests the viewer's value just written, so a null Mode maps to None
                // and falls to the default branch.
                switch (bindableNext.modelViewer.ModeGl)
                {
                    case GlModelView.Mode.Move:
                        break;
                    case GlModelView.Mode.Select:
                        // Most modes clear the print command and hide the model. Because the print
                        // button binds to both, this hides and disables it.
                        if (newContext.OpenPrintDocCommand is not null)
                        {
                            newContext.OpenPrintDocCommand = null;
                        }
                        if (newContext.ModelIsVisible)
                        {
                            newContext.ModelIsVisible = false;
                        }

                        // Mode is only assigned when the parameter parses. A null parameter yields
                        // a null string, TryParse fails, and nothing changes.
                        newContext.ChangeMode = CommandFactory.CreateCommand((mode) =>
                        {
                            if (!Enum.TryParse(mode?.ToString(), out GlModelView.Mode mod))
                                return;
                            newContext.Mode = mod;
                        });

                        break;
                    case GlModelView.Mode.Scavenging:
                        if (newContext.OpenPrintDocCommand is not null)
                            newContext.OpenPrintDocCommand = null;

                        if (newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        // Keeps Click, and turns any other selection type into Square.
                        bindableNext.modelViewer.TypeSelect = bindableNext.modelViewer.TypeSelect == GlModelView.TypeSelect.Click ?
                            GlModelView.TypeSelect.Click :
                            GlModelView.TypeSelect.Square;

                        newContext.ChangeMode = CommandFactory.CreateCommand((mode) =>
                        {
                            if (!Enum.TryParse(mode.ToString(), out GlModelView.Mode mod))
                                return;

                            // Pressing the Scavenging button again flips the selection type.
                            // Starting from Click, two presses give Square and then Click. Other
                            // mode buttons only change Mode.
                            if (mod == GlModelView.Mode.Scavenging)
                                bindableNext.modelViewer.TypeSelect = bindableNext.modelViewer.TypeSelect == GlModelView.TypeSelect.Click ?
                                    GlModelView.TypeSelect.Square :
                                    GlModelView.TypeSelect.Click;
                            newContext.Mode = mod;
                        });

                        break;
                    case GlModelView.Mode.Delete:
                        if (newContext.OpenPrintDocCommand is not null)
                           newContext.OpenPrintDocCommand = null;

                        if (newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        break;
                    case GlModelView.Mode.Recanted:
                        if (newContext.OpenPrintDocCommand is not null)
                            newContext.OpenPrintDocCommand = null;

                        if (newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        break;
                    case GlModelView.Mode.Revert:
                        if (newContext.OpenPrintDocCommand is not null)
                            newContext.OpenPrintDocCommand = null;

                        if (newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        break;
                    case GlModelView.Mode.Export:
                        if(newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        if (newContext.OpenPrintDocCommand is not null)
                            newContext.OpenPrintDocCommand = null;

                        // A string parameter is used directly as the save path. Any other
                        // parameter asks PageEditor for a file first, and the save is skipped if
                        // no file comes back.
                        newContext.Save = CommandFactory.CreateCommand(async (file) =>
                        {
                            if (file is string filename)
                                bindableNext.modelViewer.Save(filename);
                            else
                            {
                                bindableNext.loadingIndicator.IsVisible = true;
                                try
                                {
                                    // vm is read when the command runs, not when it was created,
                                    // so a later vm assignment changes which PageEditor is used.
                                    var fileHandler = await bindableNext.vm.PageEditor.BuildFilePlugin(false);

                                    if (fileHandler?.File != null)
                                        bindableNext.modelViewer.Save(fileHandler.File.Path);
                                }
                                finally
                                {
                                    // The finally block hides the indicator even when obtaining
                                    // the file or saving throws.
                                    bindableNext.loadingIndicator.IsVisible = false;
                                }
                            }
                        }, null, container: bindableNext.stack);

                        // Upload first saves the model to the chosen file, then uploads that same
                        // path. If no file is chosen, neither step runs.
                        newContext.Upload = CommandFactory.CreateCommand(async _ =>
                        {
                            bindableNext.loadingIndicator.IsVisible = true;
                            try
                            {
                                var fileHandler = await bindableNext.vm.PageEditor.BuildFilePlugin(false);

                                if (fileHandler?.File != null)
                                {
                                    bindableNext.modelViewer.Save(fileHandler.File.Path);

                                    await bindableNext.vm.UploadFile(fileHandler.File.Path, null, false);
                                }
                            }
                            finally
                            {
                                bindableNext.loadingIndicator.IsVisible = false;
                            }
                        }, _ => bindableNext.vm.CanUploadNewModel, bindableNext.vm);

                        break;
                    case GlModelView.Mode.Help:
                        if (newContext.OpenPrintDocCommand is not null)
                            newContext.OpenPrintDocCommand = null;

                        if (newContext.ModelIsVisible)
                            newContext.ModelIsVisible = false;

                        // Besides setting Mode, switching to Help refreshes the title label, which
                        // is bound to TitleType, with the ScanHelp string.
                        newContext.ChangeMode = CommandFactory.CreateCommand((mode) =>
                        {
                            if (!Enum.TryParse(mode.ToString(), out GlModelView.Mode mod))
                                return;
                            newContext.Mode = mod;

                            if (mod == GlModelView.Mode.Help)
                                newContext.TitleType = newContext.Strings["ScanHelp"];
                        });

                        // Sets the title immediately, because the page is already in Help mode
                        // when vm is assigned.
                        newContext.TitleType = newContext.Strings["ScanHelp"];
                        break;
                    case GlModelView.Mode.Visualization:
                        // In this mode the print button starts visible and enabled.
                        if (!newContext.ModelIsVisible)
                            newContext.ModelIsVisible = true;

                        // Pressing print swaps the 3D viewer out for the print view. It then
                        // toggles ModelIsVisible, which from the initial true hides the print
                        // button until the flag is set again.
                        newContext.OpenPrintDocCommand = CommandFactory.CreateCommand(_ =>
                        {
                            bindableNext.modelViewer.IsVisible = false;
                            bindableNext.Print3DVis.IsVisible = true;

                            newContext.ModelIsVisible = !newContext.ModelIsVisible;
                        }, container: bindableNext.stack);

                        // The initial state for this mode is the viewer shown and the print view
                        // hidden.
                        bindableNext.modelViewer.IsVisible = true;
                        bindableNext.Print3DVis.IsVisible = false;
                        break;
                    default:
                        // Any unlisted mode, such as None, only switches the viewer to
                        // Visualization. None of the Visualization setup above runs for it.
                        bindableNext.modelViewer.ModeGl = GlModelView.Mode.Visualization;
                        break;
                }
            });

        public EditViewModel vm
        {
            // The `as` cast returns null when the stored value is not an EditViewModel.
            get => GetValue(vmProperty) as EditViewModel;
            set => SetValue(vmProperty, value);
        }
    }
}
