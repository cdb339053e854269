namespace Resolver
{
    /// <summary>
    /// A container that DependencyResolver.SetUp registers the service implementations with.
    /// </summary>
    public interface IRegisterComponent
    {
        void RegisterType<TFrom, TTo>(bool withInterception) where TTo : TFrom;
    }
}
