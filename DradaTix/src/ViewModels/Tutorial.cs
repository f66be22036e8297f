/*
 * Holds the image name of one tutorial page in TutorialViewModel's page list.
 */
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class Tutorial
    {
        public string Img { get; set; }

    }
}
