/*
 * Stores and reads denomination rows, each holding Notes, NoOfNotes and Total for a TransId,
 * through a unit of work, converting between the entity type and the DataModel row type. Rows are
 * inserted either one at a time with fields copied by hand, or as a batch through an AutoMapper
 * map built on each call; each path ends with Save. Deletes and lookups select every row with a
 * given TransId, and lookups return null when none match.
 */
using Entities;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using DataModel;

namespace Services
{
   public class C13001_TransactionDenominationDetailServices : I13001_TransactionDenominationDetailServices
   {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork rather than built here; all repository calls and
        /// saves in this class go through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_TransactionDenominationDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// An empty list skips the insert and Save yet still returns true, while a null list throws
        /// from ToList. One Save covers all inserted rows.
        /// </summary>
        public bool CreateTransactionDenominationDetailsList(List<C13001_TransactionDenominationDetailsEntity> lstransactionDenominationDetailsEntity)
        {
            List<C13001_TransactionDenominationDetailsEntity> entities = lstransactionDenominationDetailsEntity.ToList();

            if (entities.Any())
            {

                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_TransactionDenominationDetailsEntity, C13001_TransactionDenominationDetails>());
                var mapper = new Mapper(configuration);
                var Dbentity = mapper.Map<List<C13001_TransactionDenominationDetailsEntity>, List<C13001_TransactionDenominationDetails>>(entities);

                _unitOfWork.C13001_TransactionDenominationDetailsRepository.InsertMultiple(Dbentity);
                _unitOfWork.Save();
            }
            return true;
        }

       public string CreateTransactionDenominationDetails(C13001_TransactionDenominationDetailsEntity TransactionDenominationDetailsEntity)
       {
            // Only TransId, Notes, NoOfNotes and Total are copied. Total is stored as given and is
            // not computed from Notes and NoOfNotes.
            C13001_TransactionDenominationDetails TransactionDenominationDetails = new C13001_TransactionDenominationDetails()
            {
                TransId = TransactionDenominationDetailsEntity.TransId,
                Notes = TransactionDenominationDetailsEntity.Notes,
                NoOfNotes = TransactionDenominationDetailsEntity.NoOfNotes,
                Total = TransactionDenominationDetailsEntity.Total,

            };

            _unitOfWork.C13001_TransactionDenominationDetailsRepository.Insert(TransactionDenominationDetails);
            _unitOfWork.Save();

            // Returns the caller's TransId, read back from the inserted row.
            return TransactionDenominationDetails.TransId;
        }

       public bool DeleteTransactionDenominationDetails(string TransId)
       {
            bool result = false;
            // Only an empty string is rejected. The call returns true whenever GetMany returns a
            // non-null sequence, even one with no rows.
            if (TransId != string.Empty)
            {
                var dbTransactionDenominationDetailsEntity = _unitOfWork.C13001_TransactionDenominationDetailsRepository.GetMany(p => p.TransId == TransId);
                if (dbTransactionDenominationDetailsEntity != null)
                {
                    _unitOfWork.C13001_TransactionDenominationDetailsRepository.Deletemuliple(dbTransactionDenominationDetailsEntity);
                    _unitOfWork.Save();
                    result = true;
                }

            }
            return result;
        }

       public IEnumerable<C13001_TransactionDenominationDetailsEntity> GetAllTransactionDenominationDetails()
       {
            // When the table is empty, the result is null rather than an empty sequence.
            var listStatus = _unitOfWork.C13001_TransactionDenominationDetailsRepository.GetAll().ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_TransactionDenominationDetails, C13001_TransactionDenominationDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_TransactionDenominationDetails>, List<C13001_TransactionDenominationDetailsEntity>>(listStatus.ToList());
                return entity;
            }
            return null;
        }

       public IEnumerable<C13001_TransactionDenominationDetailsEntity> GetTransactionDenominationDetails(string TransId)
       {
            // ToList materializes the filtered rows once, and the map built below copies them into
            // entity objects. When no row has this TransId, null is returned.
            var listStatus = _unitOfWork.C13001_TransactionDenominationDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_TransactionDenominationDetails, C13001_TransactionDenominationDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_TransactionDenominationDetails>, List<C13001_TransactionDenominationDetailsEntity>>(listStatus.ToList());

                return entity;
            }
            return null;
        }

    }
}
