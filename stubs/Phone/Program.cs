// Stand-in for the Android head's MainActivity: starts the app on the phone stand-in and hands the console to its user.
using System;

namespace PhoneHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            var options = PhoneOptions.Parse(args);
            var phone = AppHost.Start(options);
            phone.Repl(Console.In, Console.Out);
            phone.Stop();
            return 0;
        }
    }
}
