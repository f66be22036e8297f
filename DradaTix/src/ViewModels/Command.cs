using Xamarin.Forms;
using System;
using System.Windows.Input;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// Project-local ICommand that also gates execution on the user's member level; BaseViewModel
    /// aliases it over the Xamarin.Forms Command.
    /// </summary>
    public class Command : ICommand
    {
        /// <summary>
        /// Defaults to the enum's default value, so a command with no requirement runs for any
        /// member type at or above it.
        /// </summary>
        public MemberType PermissionRequired { get; set; }

        private readonly Func<object, bool> _canExecute;

        private readonly Action<object> _execute;

        private Command switchRemberPassword;

        /// <summary>
        /// Raised when CanExecute is changed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Handlers are held weakly, so a page subscribing here does not stay alive because the
            // command does.
            add { _weakEventManager.AddEventHandler(value); }
            remove { _weakEventManager.RemoveEventHandler(value); }
        }

        private readonly WeakEventManager _weakEventManager = new WeakEventManager();

        /// <summary>
        /// Initializes a new instance of the <see cref="Command"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="execute"/> is <c>null</c>.</exception>
        public Command(Action<object> execute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            _execute = execute;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Command"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="execute"/> is <c>null</c>.</exception>
        public Command(Action execute)
            : this(_ => execute())
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Command"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="execute"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If the <paramref name="canExecute"/> is <c>null</c>.</exception>
        public Command(Action<object> execute, Func<object, bool> canExecute)
            : this(execute)
        {
            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }

            _canExecute = canExecute;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Command"/> class.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="execute"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentNullException">If the <paramref name="canExecute"/> is <c>null</c>.</exception>
        public Command(Action execute, Func<bool> canExecute)
            : this(_ => execute(), _ => canExecute())
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }
        }

        /// <summary>
        /// This overload sets neither _execute nor _canExecute, so Execute on such an instance
        /// throws inside the try, logs it and does nothing else.
        /// </summary>
        public Command(Command switchRemberPassword)
        {
            this.switchRemberPassword = switchRemberPassword;
        }

        /// <summary>
        /// Determines whether this instance can execute the specified parameter.
        /// </summary>
        /// <param name="parameter">The data used by the command. If the command does not require data to be passed, this object can be set to <c>null</c>.</param>
        /// <returns><c>true</c> if this instance can execute the specified parameter; otherwise, <c>false</c>.</returns>
        public bool CanExecute(object parameter)
        {
            // With no predicate supplied the command is always executable.
            return _canExecute == null || _canExecute(parameter);
        }

        /// <summary>
        /// Executes the command with the specified parameter.
        /// </summary>
        /// <param name="parameter">The data used by the command.
        /// If the command does not require data to be passed,
        /// this object can be set to <c>null</c>.</param>
        public void Execute(object parameter)
        {

            // Execute checks only the member level, not CanExecute; callers that invoke it
            // directly bypass the predicate.
            if (User.Instance.MemberType >= PermissionRequired)
            {
                try
                {
                    // An exception from the action is logged, not rethrown, so a failing command
                    // does not bring the app down.
                    _execute(parameter);
                }
                catch (Exception e)
                {
                    App.Logger.Error(e, "命令执行异常");
                }
            }
        }

        /// <summary>
        /// Should be called when properties of the implementing class change to update the value of the the <see cref="CanExecute"/> method
        /// </summary>
        public void ChangeCanExecute()
        {
            // Raises through the weak manager by event name; the string must match the
            // CanExecuteChanged event name.
            _weakEventManager.HandleEvent(this, EventArgs.Empty, "CanExecuteChanged");
        }
    }
}
