/*
 * Maps a requested type either to a registered instance or to a registered implementation type
 * that it builds by reflection. Resolve checks the instance map first, then the type map. For a
 * type it picks a constructor, resolves each parameter recursively, and invokes the constructor. A
 * singleton registration stores the built object in the instance map under the requested type, so
 * later calls return it from the first branch. Registering the same type again replaces the
 * earlier entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HP.WebServices.Common
{
    /// <summary>
    /// A small container: interfaces map to instances or to types. A type is built through its
    /// public constructor with the most parameters whose types are all registered; a singleton
    /// is built once and then handed out again.
    /// </summary>
    public class DIContainer
    {
        private readonly Dictionary<Type, object> m_instances = new Dictionary<Type, object>();
        /// <summary>
        /// The value pairs the implementation type with the singleton flag; true keeps the first
        /// built object for reuse.
        /// </summary>
        private readonly Dictionary<Type, KeyValuePair<Type, bool>> m_types = new Dictionary<Type, KeyValuePair<Type, bool>>();

        public void RegisterInstance(Type type, object instance)
        {
            m_instances[type] = instance;
        }

        public void RegisterType(Type type, Type implementation, bool isSingleton)
        {
            m_types[type] = new KeyValuePair<Type, bool>(implementation, isSingleton);
        }

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            object instance;
            if (m_instances.TryGetValue(type, out instance))
            {
                return instance;
            }

            KeyValuePair<Type, bool> registration;
            if (!m_types.TryGetValue(type, out registration))
            {
                throw new InvalidOperationException("Type not registered: " + type.FullName);
            }

            // A constructor qualifies only if every parameter is registered, and a parameterless
            // one always does. Of those, the constructor with the most parameters wins. Being
            // registered does not promise that a dependency can be built; if it can't, the
            // recursive Resolve below throws.
            var ctor = registration.Key.GetConstructors()
                .Where(c => c.GetParameters().All(p => IsRegistered(p.ParameterType)))
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (ctor == null)
            {
                throw new InvalidOperationException("No constructor of " + registration.Key.FullName + " takes only registered types");
            }

            instance = ctor.Invoke(ctor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            if (registration.Value)
            {
                m_instances[type] = instance;
            }
            return instance;
        }

        private bool IsRegistered(Type type)
        {
            return m_instances.ContainsKey(type) || m_types.ContainsKey(type);
        }
    }
}
