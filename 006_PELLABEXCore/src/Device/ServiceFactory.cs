using System;
using System.Collections.Concurrent;

namespace PELLABEX.Core.Device
{
    /// <summary>
    /// 服务工厂: one shared instance per service type.
    /// </summary>
    public static class ServiceFactory
    {
        public static class ServiceProviderFactory
        {
            public static readonly ServiceProvider DefaultServiceProvider = new ServiceProvider();
        }

        /// <summary>
        /// Hands out a registered instance, or makes one the first time a type is asked for.
        /// </summary>
        public class ServiceProvider
        {
            private readonly ConcurrentDictionary<Type, object> _services = new ConcurrentDictionary<Type, object>();

            public void Register<T>(T service) where T : class
            {
                _services[typeof(T)] = service;
            }

            public T GetService<T>() where T : class
            {
                return (T)_services.GetOrAdd(typeof(T), type => Activator.CreateInstance(type));
            }
        }
    }
}
