/*
 * Holds one picked video's path, file name and cover image for binding. Each setter raises
 * PropertyChanged only when the new value differs from the stored one.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
  public class VideoModel : INotifyPropertyChanged
  {
    private string _path;
    private string _fileName;
    private ImageSource _cover;

    public event PropertyChangedEventHandler PropertyChanged;

    public string Path
    {
      get => _path;
      set
      {
        // The comparison is ordinal, so a path that differs only in letter case counts as a change
        // and notifies. An equal value, including null replacing null, returns early with no
        // event.
        if (string.Equals(_path, value, System.StringComparison.Ordinal)) return;
        _path = value;
        OnPropertyChanged(nameof(Path));
      }
    }

    public string FileName
    {
      get => _fileName;
      set
      {
        if (string.Equals(_fileName, value, System.StringComparison.Ordinal)) return;
        _fileName = value;
        OnPropertyChanged(nameof(FileName));
      }
    }

    public ImageSource Cover
    {
      get => _cover;
      set
      {
        if (Equals(_cover, value)) return;
        _cover = value;
        OnPropertyChanged(nameof(Cover));
      }
    }

    protected void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
