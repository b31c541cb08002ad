using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Tracks which views run each command, so that a change of the command's CanExecute can be
    /// shown on all of them, and which view started the last command.
    /// </summary>
    public static class CommandManager
    {
        private static readonly ConditionalWeakTable<ICommand, List<WeakReference>> views = new ConditionalWeakTable<ICommand, List<WeakReference>>();
        private static readonly object sync = new object();

        /// <summary>
        /// Gets or sets the view (or item) that started the command being run.
        /// </summary>
        public static object LastCommandInitiator { get; set; }

        public static void RegisterCommand(ICommand command, object view)
        {
            if (command == null || view == null)
                return;

            lock (sync)
            {
                List<WeakReference> list = views.GetValue(command, o => new List<WeakReference>());
                list.RemoveAll(o => !o.IsAlive || ReferenceEquals(o.Target, view));
                list.Add(new WeakReference(view));
            }
        }

        public static void UnregisterCommand(ICommand command, object view)
        {
            if (command == null)
                return;

            lock (sync)
            {
                List<WeakReference> list;
                if (views.TryGetValue(command, out list))
                    list.RemoveAll(o => !o.IsAlive || ReferenceEquals(o.Target, view));
            }
        }

        /// <summary>
        /// Gets the views that run <paramref name="command"/>.
        /// </summary>
        public static IEnumerable<object> GetViews(ICommand command)
        {
            var result = new List<object>();
            if (command == null)
                return result;

            lock (sync)
            {
                List<WeakReference> list;
                if (views.TryGetValue(command, out list))
                {
                    foreach (WeakReference reference in list)
                    {
                        object view = reference.Target;
                        if (view != null)
                            result.Add(view);
                    }
                }
            }

            return result;
        }
    }
}
