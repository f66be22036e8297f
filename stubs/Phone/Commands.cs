// Stand-in for the phone's touch screen and keyboard: runs on a numbered element what the platform's
// renderers run when the user touches it (clicks, gesture and TouchEffect commands, item selection, typing).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    static class Commands
    {
        public static string Tap(Target t)
        {
            var e = t.Element;
            if (e is VisualElement ve && !ve.IsEnabled)
                return "that is disabled";
            if (t.Tool != null)
            {
                ((IMenuItemController)t.Tool).Activate();
                return null;
            }
            if (t.Span != null)
            {
                foreach (var g in t.Span.GestureRecognizers.OfType<TapGestureRecognizer>())
                    g.SendTapped((View)e);
                return null;
            }
            if (t.Owner is ListView lv)
            {
                lv.NotifyRowTapped(((ITemplatedItemsView<Cell>)lv).TemplatedItems.GetGlobalIndexOfItem(t.Item), (Cell)e);
                return null;
            }
            if (t.Owner is CarouselView)
                return "swipe it left or right";
            if (t.Owner is SelectableItemsView s)
            {
                if (s.SelectionMode == SelectionMode.Single)
                    s.SelectedItem = t.Item;
                else if (s.SelectionMode == SelectionMode.Multiple && !s.SelectedItems.Remove(t.Item))
                    s.SelectedItems.Add(t.Item);
                else if (s.SelectionMode == SelectionMode.None)
                    return "these items are not selectable";
                return null;
            }
            switch (e)
            {
                case Button b:
                    b.SendPressed();
                    b.SendReleased();
                    b.SendClicked();
                    return null;
                case ImageButton b:
                    b.SendPressed();
                    b.SendReleased();
                    b.SendClicked();
                    return null;
                case Switch sw:
                    sw.IsToggled = !sw.IsToggled;
                    return null;
                case CheckBox c:
                    c.IsChecked = !c.IsChecked;
                    return null;
                case RadioButton r:
                    r.IsChecked = true;
                    return null;
                case Picker p:
                    var d = new Dialog { Kind = "picker", Title = p.Title, Hint = "answer N, no = cancel", Cancel = () => { } };
                    d.Options.AddRange(p.Items);
                    d.Answer = a =>
                    {
                        if (a == "no")
                            return true;
                        var choice = Dialogs.Pick(d.Options, a);
                        if (choice != null)
                            p.SelectedIndex = d.Options.IndexOf(choice);
                        return choice != null;
                    };
                    Dialogs.Open.Add(d);
                    return null;
                case InputView i:
                    Focus(i);
                    return "type N TEXT writes here, enter N sends it";
            }
            if (e is not View v || !ScreenRenderer.Tappable(v))
                return "nothing happens when that is tapped";
            // Each tap gesture recognizer fires on a single tap here, whatever its
            // NumberOfTapsRequired, while the platform fires a recognizer only after that many
            // taps in a row.
            foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                g.SendTapped(v);
            if (Touch.Has(v))
                Touch.Tap(v);
            var command = ScreenRenderer.TouchCommand(v);
            var parameter = ScreenRenderer.TouchParameter(v);
            if (command?.CanExecute(parameter) == true)
                command.Execute(parameter);
            return null;
        }

        static VisualElement focused;

        // What the platform does when a touch puts the keyboard on an input: the one focused before loses focus, it gains it.
        static void Focus(VisualElement e)
        {
            focused?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            (focused = e).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        public static string Type(Target t, string text)
        {
            switch (t.Element)
            {
                case InputView i when i.IsEnabled && !i.IsReadOnly:
                    // The text replaces the input's whole content in one assignment, so
                    // TextChanged is raised once, while a real keyboard puts characters in one by
                    // one at the cursor.
                    i.Text = i.MaxLength >= 0 && text.Length > i.MaxLength ? text.Substring(0, i.MaxLength) : text;
                    return null;
            }
            return "that does not take text";
        }

        public static string Enter(Target t)
        {
            switch (t.Element)
            {
                case Entry e:
                    e.SendCompleted();
                    return null;
                case Editor e:
                    e.SendCompleted();
                    return null;
                case SearchBar s:
                    s.OnSearchButtonPressed();
                    return null;
            }
            return "that does not take text";
        }

        public static string Swipe(Target t, SwipeDirection direction)
        {
            for (var e = t.Owner ?? t.Element; e != null; e = e.Parent)
            {
                if (e is CarouselView cv && (direction == SwipeDirection.Left || direction == SwipeDirection.Right))
                {
                    var count = cv.ItemsSource?.Cast<object>().Count() ?? 0;
                    if (!cv.IsSwipeEnabled || count == 0)
                        return "this carousel does not swipe";
                    var position = cv.Position + (direction == SwipeDirection.Left ? 1 : -1);
                    cv.Position = cv.Loop ? (position + count) % count : System.Math.Max(0, System.Math.Min(count - 1, position));
                    return null;
                }
                if (e is ItemsView iv && !(e is CarouselView) && direction == SwipeDirection.Up)
                {
                    // Any upward swipe raises RemainingItemsThresholdReached at once, whatever
                    // RemainingItemsThreshold is, even the -1 that switches the event off in
                    // Xamarin.Forms, while the platform raises it only when scrolling comes near
                    // the end of the items.
                    iv.SendRemainingItemsThresholdReached();
                    return null;
                }
                if (e is View v)
                {
                    var swipes = v.GestureRecognizers.OfType<SwipeGestureRecognizer>().Where(g => g.Direction.HasFlag(direction)).ToList();
                    swipes.ForEach(g => g.SendSwiped(v, direction));
                    if (swipes.Count > 0)
                        return null;
                }
            }
            return "nothing there moves that way";
        }

        public static string Refresh(Target t)
        {
            for (var e = t.Owner ?? t.Element; e != null; e = e.Parent)
            {
                if (e is RefreshView r && r.IsEnabled)
                {
                    r.IsRefreshing = true;
                    return null;
                }
                if (e is ListView lv && lv.IsPullToRefreshEnabled)
                {
                    lv.BeginRefresh();
                    return null;
                }
            }
            return "nothing there refreshes";
        }
    
        static readonly ConditionalWeakTable<CarouselView, object> carousels = new ConditionalWeakTable<CarouselView, object>();

        // What the carousel's renderer does: keeps CurrentItem and Position pointing at the same item, whichever moved.
        public static bool Hook(CarouselView cv)
        {
            if (carousels.TryGetValue(cv, out _))
                return false;
            carousels.Add(cv, null);
            cv.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == CarouselView.PositionProperty.PropertyName || e.PropertyName == ItemsView.ItemsSourceProperty.PropertyName)
                    Sync(cv, false);
                else if (e.PropertyName == CarouselView.CurrentItemProperty.PropertyName)
                    Sync(cv, true);
            };
            Sync(cv, cv.CurrentItem != null);
            return true;
        }

        static void Sync(CarouselView cv, bool byItem)
        {
            var items = cv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var index = items.IndexOf(cv.CurrentItem);
            if (items.Count == 0)
                return;
            if (byItem && index >= 0)
                cv.Position = index;
            else if (index != cv.Position)
                cv.CurrentItem = items[System.Math.Max(0, System.Math.Min(cv.Position, items.Count - 1))];
        }
    }
}
