/*
 * Stores, removes and reads transfer detail rows through a repository on the shared unit of work,
 * converting between the caller's entity type and the data model type. A single insert copies
 * fields by hand, while list inserts and every read use an AutoMapper mapper built inside the
 * call. Each write calls Save before returning. Reads select all rows, the rows for one TransId,
 * or a single row through the repository's ID lookup, and return null when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using DataModel;


namespace Services
{
    public class C13001_TransferDetailsServices : I13001_TransferDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_TransferDetailsServices()
        {
            // This reads the same static field as the other services, so they all share one unit
            // of work.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateTransferDetails(C13001_TransferDetailsEntity LoanTransferEntity)
        {
            // Only the properties listed here are copied; any other property of the data model
            // object keeps its default value.
            DataModel.C13001_TransferDetails objLoanTransfer = new DataModel.C13001_TransferDetails
            {
                TransId = LoanTransferEntity.TransId,
                Account = LoanTransferEntity.Account,
                FromAccountNo = LoanTransferEntity.FromAccountNo,
                FromCustomer = LoanTransferEntity.FromCustomer,
                FromMember = LoanTransferEntity.FromMember,
                ContraAccount = LoanTransferEntity.ContraAccount,
                ToAccountNo = LoanTransferEntity.ToAccountNo,
                ToCustomer = LoanTransferEntity.ToCustomer,
                ToMember = LoanTransferEntity.ToMember,
                Debit = LoanTransferEntity.Debit,
                Credit = LoanTransferEntity.Credit,
                RowId = LoanTransferEntity.RowId,
                AccountBranch = LoanTransferEntity.AccountBranch,
                BodySerialNo = LoanTransferEntity.BodySerialNo
            };
            _unitOfWork.C13001_TransferDetailsRepository.Insert(objLoanTransfer);
            _unitOfWork.Save();
            // TransId is returned as held on the object after Save, with no conversion.
            return (objLoanTransfer.TransId);

        }

        public bool CreateTransferDetails(List<C13001_TransferDetailsEntity> lstLoanTransferEntity)
        {
            // ToList copies the caller's list, so a null argument throws ArgumentNullException
            // here instead of producing false.
            List<C13001_TransferDetailsEntity> Cur = lstLoanTransferEntity.ToList();
            if (Cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_TransferDetailsEntity, DataModel.C13001_TransferDetails>();
                });
                var mapper = config.CreateMapper();
                var entities = mapper.Map<List<C13001_TransferDetailsEntity>, List<DataModel.C13001_TransferDetails>>(Cur);
                _unitOfWork.C13001_TransferDetailsRepository.InsertMultiple(entities);
                _unitOfWork.Save();
            }
            // An empty list writes nothing and still returns true, so true only means that no
            // exception was raised.
            return true;
        }

        public bool DeleteTransferDetails(string TransId)
        {
            bool status = false;
            // An empty TransId skips the query and returns false; a null TransId passes this check
            // and goes on to the query.
            if (TransId != string.Empty)
            {
                var objTranferDetails = _unitOfWork.C13001_TransferDetailsRepository.GetMany(p => p.TransId == TransId);
                if (objTranferDetails != null)
                {
                    _unitOfWork.C13001_TransferDetailsRepository.Deletemuliple(objTranferDetails);
                    _unitOfWork.Save();
                    // status records that the delete and Save ran, not how many rows matched
                    // TransId.
                    status = true;

                }
            }
            return (status);


        }

        public IEnumerable<C13001_TransferDetailsEntity> GetAllTransferDetails()
        {
            List<DataModel.C13001_TransferDetails> cur = _unitOfWork.C13001_TransferDetailsRepository.GetAll().ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_TransferDetails, C13001_TransferDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.C13001_TransferDetails>, List<C13001_TransferDetailsEntity>>(cur);
                return mCur;
            }
            else
            {
                // No rows gives null rather than an empty sequence, so callers must check for null
                // before enumerating.
                return null;
            }

        }

        public IEnumerable<C13001_TransferDetailsEntity> GetTransferDetails(string TransId)
        {
            List<DataModel.C13001_TransferDetails> cur = _unitOfWork.C13001_TransferDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_TransferDetails, C13001_TransferDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                // cur is already a list, so ToList makes one more copy before mapping.
                var mCur = mapper.Map<List<DataModel.C13001_TransferDetails>, List<C13001_TransferDetailsEntity>>(cur.ToList());
                return mCur;
            }
            else
            {
                return null;
            }
        }

        public C13001_TransferDetailsEntity GetTransferDetailsById(string TransId)
        {
            // GetByID receives TransId as the key value and yields a single object, unlike
            // GetTransferDetails, which returns every row with that TransId.
            var objDetails = _unitOfWork.C13001_TransferDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_TransferDetails, C13001_TransferDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                // The single-object overload of Map builds one new entity from the data model row.
                return mapper.Map<DataModel.C13001_TransferDetails, C13001_TransferDetailsEntity>(objDetails);
            }
            // A missing row gives null, so callers must check for null.
            return null;
        }
    }
}
