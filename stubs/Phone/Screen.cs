// Stand-in for the phone's screen (the platform renderers), which cannot draw here: it writes the page on
// top, the popup over it and any open dialog as text, numbering what can be seen so commands can name it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    // One numbered thing on the screen; Item/Owner are set for list, collection and carousel items.
    sealed class Target
    {
        public Element Element;
        public object Item;
        public Element Owner;
        public Span Span;
        public ToolbarItem Tool;
    }

    sealed class ScreenRenderer
    {
        /// <summary>
        /// Fixed to the same 360 x 780 scaled size that PhoneDeviceInfo reports.
        /// </summary>
        public static readonly Size Size = new Size(360, 780);
        readonly ConditionalWeakTable<ItemsView, List<(object Item, View View)>> itemViews = new ConditionalWeakTable<ItemsView, List<(object, View)>>();
        readonly StringBuilder text = new StringBuilder();
        public List<Target> Targets = new List<Target>();
        static BindableProperty touchCommand, touchParameter;

        /// <summary>
        /// Writes text where the platform renderers would draw. It writes the top page of the modal
        /// stack, or of the main page, then each popup, then the newest open dialog. A page with
        /// any later layer over it is only titled and marked covered. Targets is rebuilt on each
        /// call, so a number names a target only until the next render.
        /// </summary>
        public string Render(Application app, IEnumerable<Page> overlays, IEnumerable<string> notices)
        {
            text.Clear();
            Targets = new List<Target>();
            var page = app?.MainPage == null ? null : TopPage(app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage);
            var covers = overlays.Where(p => p != null).ToList();
            if (page == null)
                text.AppendLine("== (no page) ==");
            else
                Page(page, covers.Count > 0 || Dialogs.Open.Count > 0);
            for (var i = 0; i < covers.Count; i++)
                Page(covers[i], i < covers.Count - 1 || Dialogs.Open.Count > 0, "popup ");
            if (Dialogs.Open.Count > 0)
            {
                var d = Dialogs.Open[Dialogs.Open.Count - 1];
                text.AppendLine($"== {d.Kind}: {d.Title} ==");
                if (!string.IsNullOrEmpty(d.Message))
                    text.AppendLine(Clip(d.Message));
                for (var i = 0; i < d.Options.Count; i++)
                    text.AppendLine($"{i + 1,3}. {d.Options[i]}");
                text.AppendLine($"({d.Hint})");
            }
            foreach (var n in notices)
                text.AppendLine("~ " + n);
            return text.ToString();
        }

        public static Page TopPage(Page page) => page switch
        {
            NavigationPage n when n.CurrentPage != null => TopPage(n.CurrentPage),
            TabbedPage t when t.CurrentPage != null => TopPage(t.CurrentPage),
            CarouselPage c when c.CurrentPage != null => TopPage(c.CurrentPage),
            FlyoutPage f => TopPage(f.IsPresented ? f.Flyout : f.Detail),
            _ => page,
        };

        void Page(Page page, bool covered, string kind = "")
        {
            text.AppendLine($"== {kind}{(string.IsNullOrEmpty(page.Title) ? "" : page.Title + " ")}({page.GetType().Name}) ==" + (covered ? " (covered)" : ""));
            if (covered)
                return;
            foreach (var tool in page.ToolbarItems.Where(t => t.IsEnabled))
                Add(new Target { Element = tool, Tool = tool }, 0, "[toolbar] " + (tool.Text ?? Source(tool.IconImageSource)));
            Visit(page, 0, false);
        }

        void Add(Target target, int depth, string line)
        {
            Targets.Add(target);
            text.Append(new string(' ', depth * 2)).AppendLine($"{Targets.Count,3}. {Clip(line)}");
        }

        // Icon-font glyphs (private use characters) show as (icon).
        static string Clip(string s)
        {
            s = Regex.Replace((s ?? "").Replace("\r", "").Replace('\n', ' '), "[\uE000-\uF8FF]+", "(icon)").Trim();
            return s.Length > 200 ? s.Substring(0, 200) + "…" : s;
        }

        static IEnumerable<Element> Children(Element e) => ((IElementController)e).LogicalChildren;

        static bool Visible(Element e) => e is not VisualElement v || v.IsVisible;

        public static bool Tappable(Element e) =>
            e is View v && (v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() || TouchCommand(v) != null || Touch.Has(v));

        public static ICommand TouchCommand(BindableObject b, bool parameter = false)
        {
            if (touchCommand == null)
            {
                var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("Xamarin.CommunityToolkit.Effects.TouchEffect")).FirstOrDefault(t => t != null);
                if (type == null)
                    return null;
                touchCommand = (BindableProperty)type.GetField("CommandProperty", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
                touchParameter = (BindableProperty)type.GetField("CommandParameterProperty", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
                if (touchCommand == null)
                    return null;
            }
            return b.GetValue(touchCommand) as ICommand;
        }

        public static object TouchParameter(BindableObject b) => touchParameter == null ? null : b.GetValue(touchParameter);

        // Interactive elements get their own line; plain labels inside a tappable area or an item are read into its line.
        static bool Interactive(Element e) => Tappable(e) || e is Button || e is ImageButton || e is InputView
            || e is Switch || e is CheckBox || e is RadioButton || e is Picker || e is ItemsView || e is ListView
            || (e is Label l && l.FormattedText?.Spans.Any(s => s.GestureRecognizers.Count > 0) == true);

        static string Words(Element e)
        {
            if (!Visible(e) || Interactive(e))
                return "";
            if (e is Label l)
                return LabelText(l).Trim();
            return string.Join(" | ", Children(e).Select(Words).Where(s => s.Length > 0));
        }

        static string LabelText(Label l) => l.Text ?? string.Concat(l.FormattedText?.Spans.Select(s => s.Text) ?? Enumerable.Empty<string>());

        public static string Source(ImageSource s) => s switch
        {
            FileImageSource f => f.File,
            UriImageSource u => u.Uri?.ToString(),
            FontImageSource f => "glyph " + f.Glyph,
            null => "no image",
            _ => "image",
        };

        void Visit(Element e, int depth, bool inArea)
        {
            if (!Visible(e))
                return;
            var t = new Target { Element = e };
            switch (e)
            {
                case Label l when l.FormattedText?.Spans.Any(s => s.GestureRecognizers.Count > 0) == true:
                    foreach (var span in l.FormattedText.Spans)
                        if (span.GestureRecognizers.Count > 0)
                            Add(new Target { Element = l, Span = span }, depth, "[tap] " + span.Text);
                        else if (!string.IsNullOrWhiteSpace(span.Text))
                            Add(new Target { Element = l }, depth, span.Text);
                    return;
                case Label l when Tappable(l):
                    if (!string.IsNullOrWhiteSpace(LabelText(l)))
                        Add(t, depth, "[tap] " + LabelText(l));
                    return;
                case Label l:
                    if (!inArea && !string.IsNullOrWhiteSpace(LabelText(l)))
                        Add(t, depth, LabelText(l));
                    return;
                case Button b:
                    Add(t, depth, (b.IsEnabled ? "[button] " : "[button off] ") + (b.Text ?? Source(b.ImageSource)));
                    return;
                case ImageButton b:
                    Add(t, depth, (b.IsEnabled ? "[button] " : "[button off] ") + Source(b.Source));
                    return;
                case Entry en:
                    Add(t, depth, (en.IsPassword ? "[password] " : "[entry] ") + Input(en.IsPassword && !string.IsNullOrEmpty(en.Text) ? new string('*', en.Text.Length) : en.Text, en.Placeholder));
                    return;
                case Editor ed:
                    Add(t, depth, "[editor] " + Input(ed.Text, ed.Placeholder));
                    return;
                case SearchBar sb:
                    Add(t, depth, "[search] " + Input(sb.Text, sb.Placeholder));
                    return;
                case Switch s:
                    Add(t, depth, s.IsToggled ? "[switch on]" : "[switch off]");
                    return;
                case CheckBox c:
                    Add(t, depth, c.IsChecked ? "[x]" : "[ ]");
                    return;
                case RadioButton r:
                    Add(t, depth, (r.IsChecked ? "(o) " : "( ) ") + (r.Content is View v ? Words(v) : r.Content?.ToString()));
                    return;
                case Picker p:
                    Add(t, depth, $"[picker] {p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "")}");
                    return;
                case ActivityIndicator a:
                    if (a.IsRunning)
                        Add(t, depth, "[busy]");
                    return;
                case ProgressBar pb:
                    Add(t, depth, $"[progress {pb.Progress * 100:0}%]");
                    return;
                case OpenGLView:
                    Add(t, depth, GLView.Describe());
                    return;
                case WebView w:
                    var url = (w.Source as UrlWebViewSource)?.Url;
                    var cookies = Uri.TryCreate(url, UriKind.Absolute, out var address) ? w.Cookies?.GetCookieHeader(address) : null;
                    Add(t, depth, "[web] " + (url ?? "html") + (string.IsNullOrEmpty(cookies) ? "" : " | cookies: " + cookies));
                    return;
                case ListView lv:
                    ListItems(lv, depth);
                    return;
                case CarouselView cv:
                    CarouselItem(cv, depth);
                    return;
                case ItemsView iv:
                    CollectionItems(iv, depth);
                    return;
            }
            if (Tappable(e))
            {
                var words = string.Join(" | ", Children(e).Select(Words).Where(s => s.Length > 0));
                Add(t, depth, "[tap] " + (words.Length > 0 ? words : e is Image i ? Source(i.Source) : e.GetType().Name));
                depth++;
                inArea = true;
            }
            foreach (var child in Children(e).ToList())
                Visit(child, depth, inArea);
        }

        static string Input(string value, string placeholder) => string.IsNullOrEmpty(value) ? $"({placeholder})" : value;

        void Item(Target t, View view, int depth, string mark)
        {
            if (view == null || !Visible(view))
                return;
            if (Tappable(view))
            {
                Visit(view, depth, false);
                return;
            }
            Add(t, depth, mark + " " + Words(view));
            Visit(view, depth + 1, true);
        }

        void ListItems(ListView lv, int depth)
        {
            if (lv.Header is View header)
                Visit(header, depth, false);
            var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            for (var i = 0; i < cells.Count; i++)
            {
                var cell = cells[i];
                var t = new Target { Element = cell, Item = cell.BindingContext, Owner = lv };
                var mark = Equals(lv.SelectedItem, cell.BindingContext) && lv.SelectedItem != null ? "[item*]" : "[item]";
                if (cell is ViewCell vc)
                    Item(t, vc.View, depth, mark);
                else if (cell is TextCell tc)
                    Add(t, depth, $"{mark} {tc.Text}" + (string.IsNullOrEmpty(tc.Detail) ? "" : " | " + tc.Detail));
                else
                    Add(t, depth, $"{mark} {cell.BindingContext}");
            }
            if (lv.Footer is View footer)
                Visit(footer, depth, false);
        }

        // The views a renderer would make from the item templates, kept per position while the item stays the same.
        View ItemView(ItemsView iv, DataTemplate template, object item, List<(object Item, View View)> made, int index)
        {
            if (index < made.Count && ReferenceEquals(made[index].Item, item) || index < made.Count && item is ValueType && Equals(made[index].Item, item))
                return made[index].View;
            var content = template?.SelectDataTemplate(item, iv).CreateContent();
            var view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            iv.AddLogicalChild(view);
            if (index < made.Count)
            {
                iv.RemoveLogicalChild(made[index].View);
                made[index] = (item, view);
            }
            else
                made.Add((item, view));
            return view;
        }

        List<(object Item, View View)> Made(ItemsView iv) => itemViews.GetValue(iv, _ => new List<(object, View)>());

        readonly ConditionalWeakTable<ItemsView, INotifyCollectionChanged> watched = new ConditionalWeakTable<ItemsView, INotifyCollectionChanged>();

        // A renderer binds a new view to an item put in the source: an item taken out and put back gets a new view.
        void Watch(ItemsView iv)
        {
            if (iv.ItemsSource is not INotifyCollectionChanged source || watched.TryGetValue(iv, out var old) && old == source)
                return;
            watched.AddOrUpdate(iv, source);
            var (view, table) = (new WeakReference<ItemsView>(iv), itemViews);
            source.CollectionChanged += (s, e) =>
            {
                if (!view.TryGetTarget(out var v) || v.ItemsSource != s || !table.TryGetValue(v, out var made))
                    return;
                for (var i = 0; i < made.Count; i++)
                    if (e.Action == NotifyCollectionChangedAction.Reset || e.OldItems?.Contains(made[i].Item) == true)
                        made[i] = (new object(), made[i].View);
            };
        }

        void CollectionItems(ItemsView iv, int depth)
        {
            Watch(iv);
            var made = Made(iv);
            var index = 0;
            if (iv is StructuredItemsView s && s.Header != null)
                Visit(s.Header as View ?? ItemView(iv, s.HeaderTemplate, s.Header, made, index++), depth, false);
            var items = iv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var selectable = iv as SelectableItemsView;
            var grouped = iv is GroupableItemsView g && g.IsGrouped;
            foreach (var item in items)
            {
                if (grouped)
                {
                    var gv = (GroupableItemsView)iv;
                    if (gv.GroupHeaderTemplate != null)
                        Visit(ItemView(iv, gv.GroupHeaderTemplate, item, made, index++), depth, false);
                    foreach (var inner in (item as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
                        Item(new Target { Element = iv, Item = inner, Owner = iv }, ItemView(iv, iv.ItemTemplate, inner, made, index++), depth, Mark(selectable, inner));
                    if (gv.GroupFooterTemplate != null)
                        Visit(ItemView(iv, gv.GroupFooterTemplate, item, made, index++), depth, false);
                }
                else
                    Item(new Target { Element = iv, Item = item, Owner = iv }, ItemView(iv, iv.ItemTemplate, item, made, index++), depth, Mark(selectable, item));
            }
            if (items.Count == 0 && iv.EmptyView != null)
                Visit(iv.EmptyView as View ?? new Label { Text = iv.EmptyView.ToString() }, depth, false);
            if (iv is StructuredItemsView f && f.Footer != null)
                Visit(f.Footer as View ?? ItemView(iv, f.FooterTemplate, f.Footer, made, index++), depth, false);
            Trim(iv, made, index);
        }

        static void Trim(ItemsView iv, List<(object Item, View View)> made, int count)
        {
            for (var i = made.Count - 1; i >= count; i--)
            {
                iv.RemoveLogicalChild(made[i].View);
                made.RemoveAt(i);
            }
        }

        static string Mark(SelectableItemsView s, object item) =>
            s != null && item != null && (Equals(s.SelectedItem, item) || s.SelectedItems?.Contains(item) == true) ? "[item*]" : "[item]";

        /// <summary>
        /// Unlike a drawn carousel, only the item at the current position, clamped into range, gets
        /// a view and a line; views kept for any other position are dropped.
        /// </summary>
        void CarouselItem(CarouselView cv, int depth)
        {
            var items = cv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var made = Made(cv);
            if (items.Count == 0)
            {
                Trim(cv, made, 0);
                return;
            }
            var position = Math.Max(0, Math.Min(cv.Position, items.Count - 1));
            var view = ItemView(cv, cv.ItemTemplate, items[position], made, 0);
            Trim(cv, made, 1);
            Add(new Target { Element = cv, Item = items[position], Owner = cv }, depth, $"[carousel {position + 1}/{items.Count}]");
            Visit(view, depth + 1, false);
        }
    }
}
