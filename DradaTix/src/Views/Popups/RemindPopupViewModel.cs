/*
 * Backs a reminder popup that lists five fixed modeling approaches, each pairing an image name
 * with a translated caption, and closes the popup when the user confirms. Captions are translated
 * once in the constructor, so they reflect the language active when the view model is built.
 */
using PropertyChanged;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System.Collections.ObjectModel;
using System.Windows.Input;
using I18NPortable;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    public class RemindPopupViewModel : BaseViewModel
    {
        public ObservableCollection<ModelingApproach> ModelingApproachs { get; set; }
        public ICommand Understand { get; set; }
        public RemindPopupViewModel()
        {
            this.ModelingApproachs = new ObservableCollection<ModelingApproach>();
            // Each key string serves as both the image name and the translation key.
            this.ModelingApproachs.Add(new ModelingApproach() { ModelImg = "SceneModel", Text = "SceneModel".Translate() });

            this.ModelingApproachs.Add(new ModelingApproach() { ModelImg = "MainModel", Text = "MainModel".Translate() });

            this.ModelingApproachs.Add(new ModelingApproach() { ModelImg = "ObjectModel", Text = "ObjectModel".Translate() });

            this.ModelingApproachs.Add(new ModelingApproach() { ModelImg = "FaceModel", Text = "FaceModel".Translate() });

            this.ModelingApproachs.Add(new ModelingApproach() { ModelImg = "PortraitModel", Text = "PortraitModel".Translate() });

            Understand = new Command(UnderstandExecute);
        }

        private void UnderstandExecute(object obj)
        {
            // The command parameter is ignored.
            PopupTools.ClosePopuo(true);
        }
    }

    /// <summary>
    /// The attribute adds change notification to the setters, so bound views update if ModelImg or
    /// Text change later.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class ModelingApproach
    {
        public string ModelImg { get; set; }
        public string Text { get; set; }
    }
}
