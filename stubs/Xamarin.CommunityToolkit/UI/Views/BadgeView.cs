// Stand-in for the Xamarin.CommunityToolkit BadgeView, which NuGet does not serve here: a Grid that
// holds its content and a badge Label over it; the badge hides when its text is empty or "0".
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views;

[ContentProperty(nameof(Content))]
public class BadgeView : Grid
{
    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View),
        typeof(BadgeView), null, propertyChanged: (b, o, n) => ((BadgeView)b).SetContent((View)o, (View)n));

    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string),
        typeof(BadgeView), null, propertyChanged: (b, o, n) => ((BadgeView)b).SetText((string)n));

    public static readonly BindableProperty TextColorProperty =
        BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(BadgeView), Color.White);

    public static readonly BindableProperty FontSizeProperty =
        BindableProperty.Create(nameof(FontSize), typeof(double), typeof(BadgeView), 10.0);

    readonly Label badge = new Label { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, IsVisible = false };

    public BadgeView()
    {
        badge.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));
        badge.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), source: this));
        Children.Add(badge);
    }

    public View Content
    {
        get => (View)GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    [TypeConverter(typeof(FontSizeConverter))]
    public double FontSize
    {
        get => (double)GetValue(FontSizeProperty);
        set => SetValue(FontSizeProperty, value);
    }

    void SetContent(View oldContent, View newContent)
    {
        if (oldContent != null)
            Children.Remove(oldContent);
        if (newContent != null)
            Children.Insert(0, newContent);
    }

    void SetText(string text)
    {
        badge.Text = text;
        badge.IsVisible = !string.IsNullOrEmpty(text) && text != "0";
    }
}
