/*
 * Creates and disposes the shared UnitOfWork stored in UnitOfWorkOBJ, which services read when
 * they are constructed.
 */
using DataModel.UnitOfWork;

namespace Services
{
    public class CreateUOFWOBJ : ICreateUOFWOBJ
    {
        public void CreateUnitofWorkObject()
        {
            UnitOfWorkOBJ._unitOfWork = new UnitOfWork();
        }
        public void DisposeUnitofWorkObject()
        {
            UnitOfWorkOBJ._unitOfWork.Dispose();
        }
    }
}
