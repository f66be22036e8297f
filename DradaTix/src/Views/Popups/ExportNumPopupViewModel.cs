/*
 * Backs a popup with two bindable commands, both created in the constructor: one shows a toast
 * with a text taken from the current user instance, and the other opens the booster packs page on
 * the main page's navigation stack and then closes the popup.
 */
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    public class ExportNumPopupViewModel : BaseViewModel
    {
        Command boosterPacks;
        public Command BoosterPacks
        {
            get
            {
                return boosterPacks;
            }
            set
            {
                // Returns early when the same command is set again, so bound views get no needless
                // change notification.
                if (object.Equals(boosterPacks, value))
                    return;
                boosterPacks = value;
                OnPropertyChanged("BoosterPacks");
            }
        }

        Command questionMark;
        public Command QuestionMark
        {
            get
            {
                return questionMark;
            }
            set
            {
                if (object.Equals(questionMark, value))
                    return;
                questionMark = value;
                OnPropertyChanged("QuestionMark");
            }
        }
        public ExportNumPopupViewModel()
        {
            BoosterPacks = new Command(BoosterPacksExecute);
            QuestionMark = new Command(QuestionMarkExecute);
        }

        void QuestionMarkExecute(object obj)
        {
            DependencyService.Get<IToast>().Show(User.Instance.ObjectExportNumqipao, true);
        }
        void BoosterPacksExecute(object obj)
        {
            // The push is not awaited, so the popup is closed while navigation may still be
            // running.
            App.Current.MainPage.Navigation.PushAsync(new BoosterPacksPage());
            PopupTools.ClosePopuo(false);
        }

    }
}
