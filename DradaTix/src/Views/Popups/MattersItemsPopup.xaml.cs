/*
 * Shows two caller-supplied strings in a popup page bound to a small view model. The constructor
 * sets the view model as binding context, builds the XAML, hooks size changes to resize the frame,
 * and then assigns the texts, whose change notifications refresh any bindings. The view model
 * holds two visibility flags that start true and two texts, and each setter returns early without
 * notifying when the value is unchanged.
 */
using System;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MattersItemsPopup : PopupPage {
        MattersItemsViewModel ViewModel;

        public MattersItemsPopup(string textone, string texttwo) {
            // The binding context is set before InitializeComponent, so the XAML's bindings find
            // this view model from the start.
            BindingContext = ViewModel = new MattersItemsViewModel();

            InitializeComponent();
            SizeChanged += ModelNamedPopup_SizeChanged;
            ViewModel.Text1 = textone;
            ViewModel.Text2 = texttwo;
        }

        private void ModelNamedPopup_SizeChanged(object sender, EventArgs e)
        {
            // Left and right margins are 5% of the width, and top and bottom margins are 20% of
            // the height. For example, a 400×800 page gives 20 horizontally and 160 vertically.
            frame.Margin = new Thickness(Width * 0.05, Height * 0.2);
        }


    }

    public class MattersItemsViewModel : BaseViewModel
    {
        /// <summary>
        /// 文本框1
        /// </summary>
        bool istext1 = true;

        /// <summary>
        /// 文本框是否可见
        /// </summary>
        public bool IsVisibleText1
        {
            get { return istext1; }
            set
            {
                if (istext1 == value) return;
                istext1 = value;
                OnPropertyChanged(nameof(IsVisibleText1));
            }
        }
        /// <summary>
        /// 文本框2
        /// </summary>
        bool istext2 = true;
        /// <summary>
        /// 文本框是否可见
        /// </summary>
        public bool IsVisibleText2
        {
            get { return istext2; }
            set
            {
                if (istext2 == value) return;
                istext2 = value;
                OnPropertyChanged(nameof(IsVisibleText2));
            }
        }

        /// <summary>
        /// 文本1
        /// </summary>
        string text1;
        /// <summary>
        /// 文本1
        /// </summary>
        public string Text1
        {
            get { return text1; }
            set
            {
                // Ordinal comparison treats strings that differ only in case as changed, so they
                // still notify.
                if (string.Equals(text1, value, StringComparison.Ordinal)) return;
                text1 = value;
                OnPropertyChanged(nameof(Text1));
            }
        }

        /// <summary>
        /// 文本2
        /// </summary>
        string text2;
        /// <summary>
        /// 文本2
        /// </summary>
        public string Text2
        {
            get { return text2; }
            set
            {
                if (string.Equals(text2, value, StringComparison.Ordinal)) return;
                text2 = value;
                OnPropertyChanged(nameof(Text2));
            }
        }
    }
}
