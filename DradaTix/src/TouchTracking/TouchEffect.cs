/*
 * Touch tracking for Xamarin.Forms. The event args carry a pointer id, an action type, a location
 * and whether the pointer is in contact, and they are read-only outside the class. TouchEffect is
 * a routing effect resolved under DradaTix.TouchEffect. Its OnTouchAction forwards args to
 * TouchAction subscribers with the element as sender, and it raises nothing when no one is
 * subscribed.
 */
using System;
using Xamarin.Forms;
using DradaTix.TouchTracking;

namespace DradaTix.TouchTracking
{
    public class TouchActionEventArgs : EventArgs
    {
        public TouchActionEventArgs(long id, TouchActionType type, Point location, bool isInContact)
        {
            Id = id;
            Type = type;
            Location = location;
            IsInContact = isInContact;
        }

        public long Id { private set; get; }

        public TouchActionType Type { private set; get; }

        public Point Location { private set; get; }

        public bool IsInContact { private set; get; }
    }

    public class TouchEffect : RoutingEffect
    {
        public event TouchActionEventHandler TouchAction;

        public TouchEffect() : base("DradaTix.TouchEffect")
        {
        }

        /// <summary>
        /// Capture is only stored here, and no code in this class reads it.
        /// </summary>
        public bool Capture { set; get; }

        public void OnTouchAction(Element element, TouchActionEventArgs args)
        {
            TouchAction?.Invoke(element, args);
        }
    }
}
