using SkiaSharp;

namespace DradaTix.TouchTracking
{
    /// <summary>
    /// Event handler delegate declaration
    /// </summary>
    /// <param name="sender">The object that raised the event</param>
    /// <param name="args">Arguments reporting the touch event</param>
    public delegate void TouchActionEventHandler(object sender, TouchActionEventArgs args);

    /// <summary>
    /// Enumeration containing possible actions for <see cref="TouchActionEventArgs"/>.
    /// </summary>
    public enum TouchActionType
    {
        /// <summary>
        /// Entered and Exited bracket Pressed, Moved and Released; Cancelled ends a touch without
        /// Released.
        /// </summary>
        Entered, Pressed, Moved, Released, Exited, Cancelled
    }
}
