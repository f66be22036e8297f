// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): MainThread runs work
// through the dispatcher the host sets in Platform (the phone stand-in's main-thread loop), inline without one.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => Platform.IsMainThreadCheck?.Invoke() ?? Platform.MainThreadDispatcher == null;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread || Platform.MainThreadDispatcher == null)
                action();
            else
                Platform.MainThreadDispatcher(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) => InvokeOnMainThreadAsync(() =>
        {
            action();
            return Task.CompletedTask;
        });

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await funcTask();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }
    }
}
