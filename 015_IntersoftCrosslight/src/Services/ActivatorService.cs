using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Creates instances of types. An interface or abstract class is created through the first concrete type of the
    /// loaded assemblies that implements it; a <c>Func&lt;..., TResult&gt;</c> is created as a factory that passes its
    /// arguments to a constructor of TResult (or of its implementation).
    /// </summary>
    public class ActivatorService : IActivatorService
    {
        private static readonly Dictionary<Type, Type> ImplementationCache = new Dictionary<Type, Type>();

        public T CreateInstance<T>()
        {
            return (T)CreateInstance(typeof(T), new object[0]);
        }

        private static object CreateInstance(Type type, object[] arguments)
        {
            if (type.IsGenericType && type.Name.StartsWith("Func`", StringComparison.Ordinal))
                return CreateFactory(type);

            Type implementation = GetImplementation(type);
            if (implementation == null)
                throw new InvalidOperationException("No concrete type implements " + type.FullName + ".");

            return Activator.CreateInstance(implementation, arguments);
        }

        private static Delegate CreateFactory(Type funcType)
        {
            Type[] typeArguments = funcType.GetGenericArguments();
            Type resultType = typeArguments[typeArguments.Length - 1];
            ParameterExpression[] parameters = typeArguments.Take(typeArguments.Length - 1).Select(Expression.Parameter).ToArray();

            MethodInfo create = typeof(ActivatorService).GetMethod("CreateInstance", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(Type), typeof(object[]) }, null);
            Expression call = Expression.Call(create, Expression.Constant(resultType, typeof(Type)),
                Expression.NewArrayInit(typeof(object), parameters.Select(o => Expression.Convert(o, typeof(object)))));

            return Expression.Lambda(funcType, Expression.Convert(call, resultType), parameters).Compile();
        }

        private static Type GetImplementation(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;

            lock (ImplementationCache)
            {
                Type implementation;
                if (!ImplementationCache.TryGetValue(type, out implementation))
                {
                    implementation = AppDomain.CurrentDomain.GetAssemblies()
                        .Where(o => !o.IsDynamic)
                        .SelectMany(GetTypes)
                        .FirstOrDefault(o => o.IsClass && !o.IsAbstract && !o.ContainsGenericParameters && type.IsAssignableFrom(o));

                    ImplementationCache[type] = implementation;
                }

                return implementation;
            }
        }

        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(o => o != null);
            }
        }
    }
}
