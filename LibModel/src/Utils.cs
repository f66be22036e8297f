/*
 * Disposes objects in the given order, printing and swallowing each exception so one failing
 * Dispose does not stop the rest.
 */
using System;

namespace LibModel
{
    public static class Utils
    {
        public static void DisposeObjects(params IDisposable[] disposables)
        {
            foreach (var obj in disposables)
            {
                try
                {
                    obj.Dispose();
                }
                catch(Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }
    }
}
