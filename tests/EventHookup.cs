using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Tests
{
    /// <summary>
    /// The runtime's part on Windows: reads [ComEventInterface] on the event interface and creates
    /// its provider for the component.
    /// </summary>
    internal static class EventHookup
    {
        public static T Provider<T>(object component)
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T) Activator.CreateInstance(provider, component);
        }
    }
}
