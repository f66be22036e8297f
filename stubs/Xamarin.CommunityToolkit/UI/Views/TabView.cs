// Stand-in for the Xamarin.CommunityToolkit TabView, which NuGet does not serve here: a plain layout
// with a strip of tab headers (made from TabViewItemDataTemplate, one per item of TabItemsSource, over
// TabStripBackgroundView) and the selected item's content (made from TabContentDataTemplate).
// Tapping a header or setting SelectedIndex switches the content.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views;

public enum TabStripPlacement
{
    Top,
    Bottom
}

public class TabView : ContentView
{
    public static readonly BindableProperty TabItemsSourceProperty = BindableProperty.Create(nameof(TabItemsSource),
        typeof(IList), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).OnItemsSourceChanged((IList)o, (IList)n));

    public static readonly BindableProperty TabViewItemDataTemplateProperty = BindableProperty.Create(nameof(TabViewItemDataTemplate),
        typeof(DataTemplate), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).Build());

    public static readonly BindableProperty TabContentDataTemplateProperty = BindableProperty.Create(nameof(TabContentDataTemplate),
        typeof(DataTemplate), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).ShowSelected());

    public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex),
        typeof(int), typeof(TabView), 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabView)b).ShowSelected());

    public static readonly BindableProperty TabStripPlacementProperty = BindableProperty.Create(nameof(TabStripPlacement),
        typeof(TabStripPlacement), typeof(TabView), TabStripPlacement.Top, propertyChanged: (b, o, n) => ((TabView)b).Arrange());

    public static readonly BindableProperty TabContentHeightProperty = BindableProperty.Create(nameof(TabContentHeight),
        typeof(double), typeof(TabView), -1.0, propertyChanged: (b, o, n) => ((TabView)b).content.HeightRequest = (double)n);

    public static readonly BindableProperty TabStripBackgroundViewProperty = BindableProperty.Create(nameof(TabStripBackgroundView),
        typeof(View), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).SetStripBackground((View)o, (View)n));

    readonly StackLayout root = new StackLayout { Spacing = 0 };
    readonly Grid strip = new Grid();
    readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal };
    readonly ContentView content = new ContentView();

    public TabView()
    {
        strip.Children.Add(headers);
        Arrange();
        Content = root;
    }

    public IList TabItemsSource
    {
        get => (IList)GetValue(TabItemsSourceProperty);
        set => SetValue(TabItemsSourceProperty, value);
    }

    public DataTemplate TabViewItemDataTemplate
    {
        get => (DataTemplate)GetValue(TabViewItemDataTemplateProperty);
        set => SetValue(TabViewItemDataTemplateProperty, value);
    }

    public DataTemplate TabContentDataTemplate
    {
        get => (DataTemplate)GetValue(TabContentDataTemplateProperty);
        set => SetValue(TabContentDataTemplateProperty, value);
    }

    public int SelectedIndex
    {
        get => (int)GetValue(SelectedIndexProperty);
        set => SetValue(SelectedIndexProperty, value);
    }

    public TabStripPlacement TabStripPlacement
    {
        get => (TabStripPlacement)GetValue(TabStripPlacementProperty);
        set => SetValue(TabStripPlacementProperty, value);
    }

    public double TabContentHeight
    {
        get => (double)GetValue(TabContentHeightProperty);
        set => SetValue(TabContentHeightProperty, value);
    }

    public View TabStripBackgroundView
    {
        get => (View)GetValue(TabStripBackgroundViewProperty);
        set => SetValue(TabStripBackgroundViewProperty, value);
    }

    void OnItemsSourceChanged(IList oldItems, IList newItems)
    {
        if (oldItems is INotifyCollectionChanged oldCollection)
            oldCollection.CollectionChanged -= OnItemsChanged;
        if (newItems is INotifyCollectionChanged newCollection)
            newCollection.CollectionChanged += OnItemsChanged;
        Build();
    }

    void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

    void Build()
    {
        headers.Children.Clear();
        var items = TabItemsSource?.Cast<object>().ToList();
        for (int i = 0; i < (items?.Count ?? 0); i++)
        {
            if (!(Create(TabViewItemDataTemplate, items[i]) is View header))
                continue;
            int index = i;
            header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedIndex = index) });
            headers.Children.Add(header);
        }
        ShowSelected();
    }

    void ShowSelected()
    {
        var items = TabItemsSource;
        content.Content = items != null && SelectedIndex >= 0 && SelectedIndex < items.Count
            ? Create(TabContentDataTemplate, items[SelectedIndex])
            : null;
    }

    static View Create(DataTemplate template, object item)
    {
        if (!(template?.CreateContent() is View view))
            return null;
        view.BindingContext = item;
        return view;
    }

    void Arrange()
    {
        root.Children.Clear();
        root.Children.Add(TabStripPlacement == TabStripPlacement.Top ? strip : content);
        root.Children.Add(TabStripPlacement == TabStripPlacement.Top ? content : strip);
    }

    void SetStripBackground(View oldView, View newView)
    {
        if (oldView != null)
            strip.Children.Remove(oldView);
        if (newView != null)
            strip.Children.Insert(0, newView);
    }
}
