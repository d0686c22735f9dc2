// Stand-in for Microsoft.Practices.Unity's UnityContainer: hands registration and resolution on to Unity 5.
using System;
using Unity;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Unlike Unity's UnityContainer, this stub does not implement IDisposable.
    /// </summary>
    public class UnityContainer : IUnityContainer
    {
        private readonly global::Unity.IUnityContainer contenedor = new global::Unity.UnityContainer();

        public IUnityContainer RegisterType<TFrom, TTo>() where TTo : TFrom
        {
            return RegisterType(typeof(TFrom), typeof(TTo));
        }

        internal IUnityContainer RegisterType(Type from, Type to)
        {
            contenedor.RegisterType(from, to);
            return this;
        }

        public T Resolve<T>()
        {
            return contenedor.Resolve<T>();
        }
    }
}
