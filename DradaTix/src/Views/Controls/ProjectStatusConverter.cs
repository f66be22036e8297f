/*
 * Converts a ProjectStatus into localized display text for Xamarin.Forms bindings by mapping each
 * status to a fixed resource key translated through I18NPortable.
 */
namespace DradaTix.Views.Controls
{
    #region Using Directives

    using System;
    using System.Globalization;
    using I18NPortable;
    using Models;
    using Xamarin.Forms;

    #endregion

    /// <summary>
    ///     A converter for converting a ProjectStatus enum to a human-readable string.
    /// </summary>
    public class ProjectStatusConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Null or any non-ProjectStatus value shows the unknown-state text instead of
            // throwing, so a bad binding still gets a label.
            if (value is not ProjectStatus status)
            {
                return "ProjectStateUnknown".Translate();
            }

            // Values outside the listed members, such as a cast integer, reach the default arm.
            return status switch
            {
                ProjectStatus.Created => "ProjectStateStayScan".Translate(),
                ProjectStatus.Uploading => "ProjectStateUploading".Translate(),
                ProjectStatus.Processing => "ProjectStateIntheprocessing".Translate(),
                ProjectStatus.CanDownload => "ProjectStateCanDownloaded".Translate(),
                ProjectStatus.Downloading => "HomeDowning".Translate(),
                ProjectStatus.Downloaded => "ProjectStateCanView".Translate(),
                ProjectStatus.Failed => "ProjectStateFail".Translate(),
                _ => "ProjectStateUnknown".Translate()
            };
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Only source-to-view conversion exists; a TwoWay or OneWayToSource binding using this
            // converter throws here.
            throw new NotSupportedException();
        }
    }
}
