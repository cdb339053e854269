/*
 * Writes and removes bill-pending detail rows through a unit of work taken from the static
 * UnitOfWorkOBJ field. A single-row create copies fields by hand, and a list create maps them with
 * AutoMapper. Delete removes all rows carrying a given TransId. Each change is persisted by
 * calling Save straight after the repository call.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_BillPendingDetailsServices : IBillPendingDetailsServices
    {
        /// <summary>
        /// Set in the constructor from the static UnitOfWorkOBJ field, so this service acts on
        /// whatever unit of work that field holds at construction rather than one of its own.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        #region Constructor
        public C10001_BillPendingDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion

        #region Create BillPending Details 
        public string CreatePendingDetails(Entities.C10001_BillsPendingDetailsEntity PendingDetailsEntity)
        {
            var PendingEntity = new DataModel.C10001_BillsPendingDetails()
            {
                TransId = PendingDetailsEntity.TransId,
                RowId = PendingDetailsEntity.RowId,
                Account = PendingDetailsEntity.Account,
                Amount = PendingDetailsEntity.Amount,
                BillType = PendingDetailsEntity.BillType,
                BillDate = PendingDetailsEntity.BillDate,
                Customer = PendingDetailsEntity.Customer
            };
            _unitOfWork.C10001_BillPendingDetailsRepository.Insert(PendingEntity);
            _unitOfWork.Save();
            // The returned TransId is read back from the row object after Save; it was copied from
            // the input entity above.
            return PendingEntity.TransId;
        }
        #endregion

        #region Create Multiple BillPending Details 
        public bool CreatePendingDetails(List<Entities.C10001_BillsPendingDetailsEntity> lstPendingDetailsEntity)
        {
            var lstEntities = lstPendingDetailsEntity.ToList();
            // An empty list skips both the insert and the Save, yet the method still reports true.
            if (lstEntities.Any())
            {
                // A new AutoMapper configuration is built on each call, and members are paired by
                // name between the entity and data-model types.
                var PendingEntity = new MapperConfiguration(cfg => cfg.CreateMap<C10001_BillsPendingDetailsEntity, DataModel.C10001_BillsPendingDetails>())
                             .CreateMapper().Map<List<C10001_BillsPendingDetailsEntity>, List<DataModel.C10001_BillsPendingDetails>>(lstEntities);

                _unitOfWork.C10001_BillPendingDetailsRepository.InsertMultiple(PendingEntity);
                _unitOfWork.Save();
            }

            return true;
        }
        #endregion

        #region DeletePendingDetails
        public bool DeletePendingDetails(string TransId)
        {
            bool IsDelete = false;
            // Only the empty string is refused here. When GetMany returns a collection, all its
            // rows are deleted in one call, and the method reports true whatever the row count.
            if (TransId != string.Empty)
            {
                var getPendingDetails = _unitOfWork.C10001_BillPendingDetailsRepository.GetMany(p => p.TransId == TransId);
                if (getPendingDetails != null)
                {
                    _unitOfWork.C10001_BillPendingDetailsRepository.Deletemuliple(getPendingDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }
        #endregion
    }

}
