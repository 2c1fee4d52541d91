/*
 * Dispatches domain events to two kinds of listener. Raise first calls every Handles<T> that
 * MeteoIoC resolves, then every registered callback that is an Action<T>. The callback list is
 * static, created on first Register and dropped entirely by ClearCallbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace QuareTix.MeteoSynModul
{
    public static class DomainEvents
    {
        private static List<Delegate> actions;

        public static IContainer Container { get; set; }

        public static void Register<T>(Action<T> callback) where T : IDomainEvent
        {
            if (actions == null)
            {
                actions = new List<Delegate>();
            }
            // Duplicates are not filtered; a callback registered twice runs twice per event.
            actions.Add(callback);
        }

        public static void ClearCallbacks()
        {
            actions = null;
        }

        public static void Raise<T>(T args) where T : IDomainEvent
        {
            foreach (Handles<T> handler in MeteoIoC.ResolveAll<Handles<T>>())
            {
                handler.Handle(args);
            }

            if (actions != null)
            {
                foreach (Delegate action in actions)
                {
                    // Skips callbacks registered for other event types.
                    if (action is Action<T>)
                    {
                        ((Action<T>)action)(args);
                    }
                }
            }
        }
    }
}
