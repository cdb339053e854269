/*
 * Creates, deletes and reads C10001_BRSDetails rows through the repository on the shared unit of
 * work. A single row is copied field by field, a list is mapped with AutoMapper, and each write
 * ends with Save. Deletion and the keyed read both select every row with a given TransId, so one
 * TransId may cover several rows. Reads return null rather than an empty list when nothing
 * matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_BRSDetailsServices : IBRSDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_BRSDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateBrsDetails(C10001_BRSDetailsEntity BRSDetailsEntity)
        {
            // Every field is copied by hand, so a property added to both types must also be added
            // here, while the list overload picks it up by name through AutoMapper.
            DataModel.C10001_BRSDetails newRow = new DataModel.C10001_BRSDetails()
            {

                BankAccount = BRSDetailsEntity.BankAccount,
                TowardsDate = BRSDetailsEntity.TowardsDate,
                TowardsNo = BRSDetailsEntity.TowardsNo,
                Account = BRSDetailsEntity.Account,
                Customer = BRSDetailsEntity.Customer,
                AccountNo = BRSDetailsEntity.AccountNo,
                InstrumentNo = BRSDetailsEntity.InstrumentNo,
                Issued = BRSDetailsEntity.Issued,
                Received = BRSDetailsEntity.Received,
                Cleared = BRSDetailsEntity.Cleared,
                Bounce = BRSDetailsEntity.Bounce,
                date = BRSDetailsEntity.date,
                PostAccount = BRSDetailsEntity.PostAccount,
                ChargesAccount = BRSDetailsEntity.ChargesAccount,
                ChargesAmount = BRSDetailsEntity.ChargesAmount,
                BankChargesAccount = BRSDetailsEntity.BankChargesAccount,
                BankChargesAmount = BRSDetailsEntity.BankChargesAmount,
                TransId = BRSDetailsEntity.TransId,
                RowId = BRSDetailsEntity.RowId,
                TRowId = BRSDetailsEntity.TRowId,
                TTransId = BRSDetailsEntity.TTransId

            };


            _unitOfWork.C10001_BRSDetailsRepository.Insert(newRow);
            _unitOfWork.Save();
            // This returns the TransId read from the row after Save, which the caller supplied in
            // the entity.
            return newRow.TransId;
        }

        public bool CreateBrsDetails(List<C10001_BRSDetailsEntity> lstAccountLedgerDetailsEntity)
        {


            // A null list throws from ToList. An empty one returns true without touching the
            // database.
            var lstBrs = lstAccountLedgerDetailsEntity.ToList();
            if (lstBrs.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BRSDetailsEntity, DataModel.C10001_BRSDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C10001_BRSDetailsEntity>, List<DataModel.C10001_BRSDetails>>(lstBrs);
                _unitOfWork.C10001_BRSDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();

            }



            return true;
        }

        public bool DeleteBrsDetails(string TransId)
        {
            bool returnStatus = false;
            // Only the empty string is refused. A null TransId passes this check and goes on to
            // the query.
            if (TransId != string.Empty)
            {
                var brsRows = _unitOfWork.C10001_BRSDetailsRepository.GetMany(p => p.TransId == TransId);
                // True is returned whenever GetMany gives a non-null result, even if no row had
                // that TransId.
                if (brsRows != null)
                {
                    _unitOfWork.C10001_BRSDetailsRepository.Deletemuliple(brsRows);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }

        public IEnumerable<C10001_BRSDetailsEntity> GetAllBrsDetails()
        {
            var allBrsRows = _unitOfWork.C10001_BRSDetailsRepository.GetAll().ToList();

            // When there are no rows, this returns null rather than an empty list.
            if (allBrsRows.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_BRSDetails, C10001_BRSDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<DataModel.C10001_BRSDetails>, List<C10001_BRSDetailsEntity>>(allBrsRows.ToList());
                return mappedRows;

            }
            else
                return null;
        }

        public IEnumerable<C10001_BRSDetailsEntity> GetBrsDetails(string TransId)
        {
            // This collects every row with this TransId. Null comes back when there are none, so
            // an unknown TransId and an empty result look the same to the caller.
            var brsRows = _unitOfWork.C10001_BRSDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (brsRows.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_BRSDetails, C10001_BRSDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<DataModel.C10001_BRSDetails>, List<C10001_BRSDetailsEntity>>(brsRows.ToList());
                return mappedRows;
            }
            else
                return null;

        }
    }
    
}
