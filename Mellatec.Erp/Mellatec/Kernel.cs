using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Mellatec
{
    /// <summary>
    /// The service locator of the programs. Each part's ServiceRegister.Do binds a contract to its
    /// implementation with AddService; GetService hands back one instance per contract, created on
    /// the first call and shared by every later caller on every thread.
    /// </summary>
    public static class Kernel
    {
        private static readonly object Sync = new object();

        // Contract -> implementation type, written under Sync.
        private static readonly Dictionary<Type, Type> Registrations = new Dictionary<Type, Type>();

        // Contract -> the one instance, read without a lock once created.
        private static readonly ConcurrentDictionary<Type, object> Instances = new ConcurrentDictionary<Type, object>();

        /// <summary>
        /// Binds TInterface to TImplementation. Binding the same pair again keeps the instance
        /// already handed out; binding another implementation replaces it for later lookups.
        /// </summary>
        public static void AddService<TInterface, TImplementation>() where TImplementation : TInterface
        {
            lock (Sync)
            {
                Type current;
                if (Registrations.TryGetValue(typeof(TInterface), out current) && current == typeof(TImplementation))
                {
                    return;
                }
                Registrations[typeof(TInterface)] = typeof(TImplementation);
                object dropped;
                Instances.TryRemove(typeof(TInterface), out dropped);
            }
        }

        /// <summary>
        /// Returns the instance bound to T, creating it on the first call. A contract that no
        /// register has bound throws InvalidOperationException.
        /// </summary>
        public static T GetService<T>()
        {
            object instance;
            if (Instances.TryGetValue(typeof(T), out instance))
            {
                return (T)instance;
            }
            lock (Sync)
            {
                if (Instances.TryGetValue(typeof(T), out instance))
                {
                    return (T)instance;
                }
                Type implementation;
                if (!Registrations.TryGetValue(typeof(T), out implementation))
                {
                    throw new InvalidOperationException("No service is registered for " + typeof(T).FullName + "; call the ServiceRegister.Do that binds it first.");
                }
                try
                {
                    instance = Activator.CreateInstance(implementation, true);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }
                Instances[typeof(T)] = instance;
                return (T)instance;
            }
        }
    }
}
