/*
 * Builds the row shown for each friend in the invite list. Each row is a tappable horizontal strip
 * with a round icon, the nickname and a right-aligned description, followed by a one-pixel grey
 * divider. Tapping a row runs the ToComplete command found on the page's BindingContext and passes
 * the tapped friend item.
 */
namespace DradaTix.Views
{
    using System;
    using DradaTix.ViewModels;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Xamarin.CommunityToolkit.Effects;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class InviteFriendsPage : ContentPage
    {
        /// <summary>Layout of a single friend row: icon, nickname, description and a separator line.</summary>
        public DataTemplate FriendItemTemplate => new DataTemplate(() =>
        {
            // Zero spacing keeps the divider flush under the row.
            var item = new StackLayout { Spacing = 0 };

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(3, 15)
            };
            TouchEffect.SetNativeAnimation(row, true);
            // Inside the template the BindingContext is the friend item, so the page itself is the
            // source to reach ToComplete on the page's BindingContext.
            row.SetBinding(TouchEffect.CommandProperty, new Binding("BindingContext.ToComplete", source: this));
            // The "." path passes the whole friend item as the command parameter.
            row.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));

            // CornerRadius 20 is half of the 40x40 size, so the icon is drawn as a circle.
            var icon = new ImageButton
            {
                CornerRadius = 20,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 40,
                HeightRequest = 40
            };
            icon.SetBinding(ImageButton.SourceProperty, "Icon");
            row.Children.Add(icon);

            var nickName = new Label
            {
                Margin = new Thickness(10, 0, 0, 0),
                FontSize = 16,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            nickName.SetBinding(Label.TextProperty, "NickName");
            row.Children.Add(nickName);

            // EndAndExpand takes the leftover width and pushes the description to the right edge.
            var describe = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                FontSize = 16,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            describe.SetBinding(Label.TextProperty, "Describe");
            row.Children.Add(describe);

            item.Children.Add(row);

            // A label with a background colour and a height of 1 serves as the divider line.
            var separator = new Label
            {
                BackgroundColor = Color.FromRgb(224, 224, 224),
                HeightRequest = 1
            };
            item.Children.Add(separator);

            return item;
        });
    }
}
