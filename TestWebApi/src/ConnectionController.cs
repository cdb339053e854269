using DataModel.UnitOfWork;
using Services;

namespace TestWebApi
{
    public class ConnectionController
    {
        /// <summary>
        /// Builds a service over the shared unit of work, creating that once, on first need, from the
        /// connection string the login has set.
        /// </summary>
        public static T Get<T>() where T : new()
        {
            if (UnitOfWorkOBJ._unitOfWork == null)
            {
                new CreateUOFWOBJ().CreateUnitofWorkObject();
            }
            return new T();
        }

        public void DisposeUnitofWorkObject()
        {
            if (UnitOfWorkOBJ._unitOfWork != null)
            {
                new CreateUOFWOBJ().DisposeUnitofWorkObject();
                UnitOfWorkOBJ._unitOfWork = null;
            }
        }
    }
}
