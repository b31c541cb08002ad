/*
 * Exposes a process-wide dependency container that is read from IocContainer.Current on first
 * access and then cached in a static field.
 */
using Intersoft.Crosslight.Containers;

namespace Intersoft.AppFramework
{
    public class Container
    {
        private static IDependencyContainer _current;

        public static IDependencyContainer Current
        {
            get
            {
                if (_current == null)
                {
                    _current = IocContainer.Current;
                }

                return _current;
            }
        } 
    }
}
