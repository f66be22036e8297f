/*
 * Attaches to a view, finds the event named by EventName through reflection and subscribes a
 * delegate that forwards each raising to Command. OnAttachedTo sets up that subscription and
 * binding-context tracking, and OnDetachingFrom undoes both. EventName is read only on attach, so
 * it must be set before then.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.Behaviors
{
    /// <summary>
    /// Runs Command when the attached view raises the event named EventName; the event's
    /// arguments are the command parameter.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        /// <summary>
        /// These three fields are kept from attach to detach, because removing the event handler
        /// needs the same delegate instance.
        /// </summary>
        EventInfo eventInfo;
        Delegate handler;
        View view;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            view = bindable;
            // The behavior takes the view's binding context, so Command can bind to the view model.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            // Null when the view's type has no public event by this name, in which case the next
            // statement throws.
            eventInfo = bindable.GetType().GetRuntimeEvent(EventName);
            // The delegate is built for the event's own handler type; OnEvent's (object, object)
            // parameters can bind to it when the event's arguments are reference types.
            handler = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent))
                .CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(bindable, handler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            eventInfo?.RemoveEventHandler(bindable, handler);
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            view = null;
            base.OnDetachingFrom(bindable);
        }

        void OnViewBindingContextChanged(object sender, EventArgs e) => BindingContext = view.BindingContext;

        void OnEvent(object sender, object eventArgs)
        {
            // A null Command or a false CanExecute skips the call.
            if (Command?.CanExecute(eventArgs) == true)
                Command.Execute(eventArgs);
        }
    }
}
