/*
 * Code-behind for a search page that keeps the entry named en focused and, on every text change,
 * refills the view model's Projects with the projects from User.Instance.Projects whose names
 * contain the typed text.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.ViewModels;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchPage : ContentPage
    {
        private SearchViewModel viewModel;

        public SearchPage()
        {
            InitializeComponent();
            en.Focus();
            // The view model is kept in a field because the text-change handler fills its Projects
            // list.
            BindingContext = viewModel = new SearchViewModel();
        }

        private void Entry_SizeChanged(object sender, EventArgs e)
        {
            en.Focus();
        }


        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Clearing first stops results from earlier keystrokes from piling up.
            viewModel.Projects.Clear();
            // A null or empty query shows every project.
            if (string.IsNullOrEmpty(en.Text))
            {
                foreach (var pr in User.Instance.Projects)
                    viewModel.Projects.Add(pr);

                return;
            }
            foreach (var pr in User.Instance.Projects)
            {
                // The match is case-sensitive, so "ab" finds "xabc" but not "Abc".
                if (pr.Name.IndexOf(en.Text) > -1) viewModel.Projects.Add(pr);
            }
        }

        private void ImageButton_Clicked(object sender, EventArgs e)
        {
        }

        private void CollectionView_SizeChanged(object sender, EventArgs e)
        {
           
        }
        
    }
}
