/*
 * Stores handlers per event name as a weak target plus a method, and invokes them by reflection
 * when HandleEvent is called. Add and remove split multicast delegates into single entries.
 * HandleEvent first drops entries whose target was collected, then calls the survivors outside the
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DradaTix.Utils
{
    /// <summary>
    /// Weak event store for handlers of any delegate type (PropertyChangedEventHandler, the
    /// download handlers); a handler's target is held weakly, so subscribing keeps no object alive.
    /// </summary>
    public class WeakEventManager
    {
        readonly Dictionary<string, List<(WeakReference Target, MethodInfo Method)>> handlers = new Dictionary<string, List<(WeakReference, MethodInfo)>>();

        public void AddEventHandler<T>(T handler, string eventName) where T : Delegate
        {
            if (handler == null) return;
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list))
                    handlers[eventName] = list = new List<(WeakReference, MethodInfo)>();
                // Static handlers have no target and are stored with a null reference, so they are
                // never purged.
                foreach (var d in handler.GetInvocationList())
                    list.Add((d.Target == null ? null : new WeakReference(d.Target), d.Method));
            }
        }

        public void RemoveEventHandler<T>(T handler, string eventName) where T : Delegate
        {
            if (handler == null) return;
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list)) return;
                foreach (var d in handler.GetInvocationList())
                {
                    // Removes one matching entry per delegate; static handlers match on the method
                    // alone, since both targets are null.
                    var i = list.FindIndex(h => h.Method == d.Method && h.Target?.Target == d.Target);
                    if (i >= 0) list.RemoveAt(i);
                }
            }
        }

        public void HandleEvent(object sender, object args, string eventName)
        {
            List<(object Target, MethodInfo Method)> alive;
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list)) return;
                list.RemoveAll(h => h.Target != null && !h.Target.IsAlive);
                // Reading Target under the lock yields strong references, so the targets stay
                // alive through the calls below.
                alive = list.Select(h => (h.Target?.Target, h.Method)).ToList();
            }
            foreach (var (target, method) in alive)
                method.Invoke(target, new[] { sender, args });
        }
    }
}
