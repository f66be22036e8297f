/*
 * A framed button that shows a glyph in a Label and runs a bound ICommand when a touch is released
 * over it. Changes to Enabled, Highlight and Command, and the command's own CanExecuteChanged
 * event, all lead to UpdateColor, which repaints only when Content is a Label. Touches arrive from
 * a TouchEffect added in the constructor, and each is ignored unless CanExecute holds. CanExecute
 * needs both Enabled and a command that reports it can run with a null argument.
 */
namespace DradaTix.Views.Controls
{
    using System.Collections.Generic;
    using System;
    using System.Windows.Input;
    using DradaTix.TouchTracking;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconButton : Frame
    {
        public static readonly BindableProperty GlyphProperty =
            BindableProperty.Create(nameof(Glyph), typeof(string), typeof(IconButton), string.Empty,
                defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnGlyphChanged);

        public static readonly BindableProperty HighlightProperty =
            BindableProperty.Create(nameof(Highlight), typeof(bool), typeof(IconButton), false,
                defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnHighlightChanged);

        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(IconButton), true,
                defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnEnabledChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(IconButton),
                defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnCommandChanged);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(IconButton),
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Records where each touch Id first pressed.
        /// </summary>
        private readonly Dictionary<long, Point> touchPoints = new Dictionary<long, Point>();

        public IconButton()
        {
            InitializeComponent();

            // The effect is configured and its handler attached before it joins Effects, so the
            // handler is in place for the first event.
            var touchEffect = new TouchEffect {Capture = true};
            touchEffect.TouchAction += TouchEffect_TouchAction;
            Effects.Add(touchEffect);
        }

        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);
            set
            {
                // Bindings call SetValue directly and skip this setter, so event wiring and
                // repainting live in OnCommandChanged. This setter only skips equal values and
                // also raises change notice for the derived CanExecute.
                if (Equals(Command, value))
                {
                    return;
                }

                SetValue(CommandProperty, value);
                OnPropertyChanged(nameof(CanExecute));
                OnPropertyChanged();
            }
        }

        public bool Highlight
        {
            get => (bool) GetValue(HighlightProperty);
            set
            {
                if (Highlight == value)
                {
                    return;
                }

                SetValue(HighlightProperty, value);
                OnPropertyChanged();
            }
        }

        public string Glyph
        {
            get => (string) GetValue(GlyphProperty);
            set
            {
                if (string.Equals(Glyph, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(GlyphProperty, value);
                OnPropertyChanged();
            }
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set
            {
                if (Equals(CommandParameter, value))
                {
                    return;
                }

                SetValue(CommandParameterProperty, value);
                OnPropertyChanged();
            }
        }

        public bool Enabled
        {
            get => (bool) GetValue(EnabledProperty);
            set
            {
                if (Enabled == value)
                {
                    return;
                }

                SetValue(EnabledProperty, value);
                OnPropertyChanged(nameof(CanExecute));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// With no Command this is false, so by default the button paints as disabled and ignores
        /// touches even though Enabled starts true.
        /// </summary>
        public bool CanExecute => Enabled && (Command?.CanExecute(null) ?? false);

        private static void OnEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Any other Content type leaves the colours untouched.
            if (bindable is IconButton iconButton && iconButton.Content is Label)
            {
                iconButton.UpdateColor();
            }
        }

        private static void OnHighlightChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IconButton iconButton && iconButton.Content is Label)
            {
                iconButton.UpdateColor();
            }
        }

        private static void OnGlyphChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IconButton iconButton && iconButton.Content is Label label)
            {
                // A null glyph becomes null Text.
                label.Text = newValue as string;
            }
        }

        private static void OnCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is IconButton iconButton))
            {
                return;
            }

            // Unhooks the previous command so it no longer repaints this button, then hooks the
            // new one; a null on either side skips that half.
            if (oldValue is ICommand oldCommand)
            {
                oldCommand.CanExecuteChanged -= iconButton.Command_CanExecuteChanged;
            }

            if (newValue is ICommand newCommand)
            {
                newCommand.CanExecuteChanged += iconButton.Command_CanExecuteChanged;
            }

            // Repaints at once, because swapping or clearing the command changes CanExecute
            // without any CanExecuteChanged firing.
            if (iconButton.Content is Label)
            {
                iconButton.UpdateColor();
            }
        }

        private void Command_CanExecuteChanged(object sender, EventArgs e)
        {
            if (Content is Label)
            {
                this.UpdateColor();
            }
        }

        /// <summary>
        /// Disabled wins over Highlight. This assumes the content is a Label, since every caller
        /// checks for a Label before calling it.
        /// </summary>
        private void UpdateColor()
        {
            Label label = Content as Label;
            // Each branch sets both the background and the text colour, so the label never keeps a
            // colour from an earlier state.
            if (!CanExecute)
            {
                BackgroundColor = Color.FromHex("44000000");
                label.TextColor = Color.FromHex("88FFFFFF");
            }
            else if (Highlight)
            {
                BackgroundColor = Color.FromHex("88FFFFFF");
                label.TextColor = Color.Black;
            }
            else
            {
                BackgroundColor = Color.FromHex("88000000");
                label.TextColor = Color.White;
            }
        }

        private void TouchEffect_TouchAction(object sender, TouchActionEventArgs args)
        {
            // Every touch event is dropped while CanExecute is false, so a press on a disabled
            // button neither vibrates nor changes visual state.
            if (!CanExecute)
            {
                return;
            }

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                {
                    // Checking first keeps a repeated Pressed for the same Id from making
                    // Dictionary.Add throw.
                    if (!touchPoints.ContainsKey(args.Id))
                    {
                        touchPoints.Add(args.Id, args.Location);
                    }

                    // The click and the Pressed state follow every accepted Pressed event, whether
                    // or not its Id was new.
                    HapticFeedback.Perform(HapticFeedbackType.Click);
                    VisualStateManager.GoToState(this, "Pressed");

                    break;
                }
                case TouchActionType.Released:
                {
                    // The bounds come from the sender, so a sender that is not a View never runs
                    // the command but still returns to Normal.
                    if (sender is View view)
                    {
                        // Accepts a release up to 10 units outside each edge, with Location
                        // relative to the view's origin: for a 100 by 40 view x spans -10 to 110
                        // and y -10 to 50, so a release at (105, 45) runs the command and one at
                        // (115, 20) does not.
                        var bounds = new Rect(
                            x: -10, y: -10, width: view.Width + 20, height: view.Height + 20);
                        if (bounds.Contains(args.Location))
                        {
                            Command?.Execute(CommandParameter);
                        }
                    }

                    // Falls into the Cancelled branch so a release inside or outside the bounds
                    // resets the visual state to Normal.
                    goto case TouchActionType.Cancelled;
                }
                case TouchActionType.Cancelled:
                {
                    VisualStateManager.GoToState(this, "Normal");

                    break;
                }
                case TouchActionType.Moved:
                {
                    // Moves and exits do nothing, leaving the Pressed state until Released or
                    // Cancelled arrives.
                    goto case TouchActionType.Exited;
                }
                case TouchActionType.Exited:
                {
                    break;
                }
            }
        }
    }
}
