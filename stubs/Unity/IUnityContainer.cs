// Stand-in for Microsoft.Practices.Unity's IUnityContainer (no registry serves Unity 2-4): only the members the services call.
namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer
    {
        IUnityContainer RegisterType<TFrom, TTo>() where TTo : TFrom;

        T Resolve<T>();
    }
}
