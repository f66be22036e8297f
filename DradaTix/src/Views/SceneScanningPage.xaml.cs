/*
 * Saves each camera capture as a numbered JPEG in the app cache and, on end, writes the camera
 * positions to position.json there as a JSON array of [x, y, z] triples.
 */
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace DradaTix.Views
{
    public partial class SceneScanningPage : ContentPage
    {
        /// <summary>
        /// Names the next capture file: 0.jpg, then 1.jpg; a new page instance restarts at 0,
        /// overwriting earlier files.
        /// </summary>
        int i = 0;
        public SceneScanningPage() {
            InitializeComponent();
        }

        async void Capture_Clicked(object sender, EventArgs e) {
            var bytes = await camera.CaptureAsync();
            
            File.WriteAllBytes(Path.Combine(App.CachePath, $"{i}.jpg"), bytes);
            i++;
        }

        void End_Clicked(object sender, EventArgs e) {
            // Vectors become plain float arrays so the JSON holds bare numbers.
            var positions = camera.GetCameraPosions().Select(vec => new float[] { vec.X, vec.Y, vec.Z });
            File.WriteAllText(Path.Combine(App.CachePath, "position.json"), Newtonsoft.Json.JsonConvert.SerializeObject(positions));
        }
    }
}
