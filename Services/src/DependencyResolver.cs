/*
 * Registers the master services implementation for its interface with the supplied component
 * registrar.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using Services;

namespace Services
{
    public class DependencyResolver
    {
        public void SetUp(IRegisterComponent registerComponent)
        {
            registerComponent.RegisterType<IMasterServices, MasterServices>(false);
        }
    }
}
