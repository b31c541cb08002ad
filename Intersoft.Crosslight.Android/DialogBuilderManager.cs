/*
 * Keeps one process-wide dialog builder, created lazily from a registered type or falling back to
 * the default DialogBuilder; a lock guards registration and resolution.
 */
using System;

namespace Intersoft.Crosslight.Android
{
    internal class DialogBuilderManager
    {
        private static object resolver = new object ();
        private static Type activityBuilderType = null;
        private static IDialogBuilder activityBuilder = null;

        internal static void RegisterBuilder<T>() where T : IDialogBuilder
        {
            lock (resolver) 
            {
                // Registering the same type again keeps the cached instance; a different type
                // drops it so the next resolve builds the new one.
                if (activityBuilderType != typeof(T)) 
                {
                    activityBuilderType = typeof(T);
                    activityBuilder = null;
                }
            }
        }

        internal static IDialogBuilder ResolveBuilder()
        {
            lock (resolver) 
            {
                if (activityBuilder == null) 
                {
                    // Activator needs a public parameterless constructor on the registered type
                    // and throws without one.
                    if (activityBuilderType != null)
                        activityBuilder = Activator.CreateInstance (activityBuilderType) as IDialogBuilder;    

                    // Reached when nothing was registered, so callers always get a builder.
                    if (activityBuilder == null)
                        activityBuilder = new DialogBuilder();
                }
            }

            return activityBuilder;
        }
    }
}
