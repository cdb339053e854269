/*
 * Reads and writes seize-status rows through a unit of work, converting between the entity type
 * that callers use and the DataModel row type. Create methods copy fields by hand or through an
 * AutoMapper map built on each call, then call Insert or InsertMultiple followed by Save. Lookups
 * filter by TransId or AccountNo and return null, not an empty list, when nothing matches. The two
 * update-by methods form a pair: one stamps release details onto every row of an account, and the
 * other finds rows by that release TransId and resets them.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using DataModel;

namespace Services
{
   public class C13001_SeizeStatusDetailsServiceDetails : I13001_SeizeStatusDetailsServiceDetails
   {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork rather than built here; every repository call and
        /// Save in this class goes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_SeizeStatusDetailsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

       public string CreateSeizeStatusDetails(C13001_SeizeStatusDetailsEntity AccountStatusEntity)
        {
            // Fields are copied one by one, so a property added to both types is not stored by
            // this overload until it is listed here.
            C13001_SeizeStatusDetails AccountStatus = new C13001_SeizeStatusDetails()
            {
                TransId = AccountStatusEntity.TransId,
                AccountNo = AccountStatusEntity.AccountNo,
                Date = AccountStatusEntity.Date,
                Status = AccountStatusEntity.Status,
                Sold = AccountStatusEntity.Sold,
                ReleaseTransId = AccountStatusEntity.ReleaseTransId,
                ReleaseDate = AccountStatusEntity.ReleaseDate,
               

            };

            _unitOfWork.C13001_SeizeStatusDetailsRepository.Insert(AccountStatus);
            _unitOfWork.Save();

            // Returns the TransId the caller supplied, read back from the inserted row.
            return AccountStatus.TransId;
        }

        /// <summary>
        /// ToList copies the list and throws on a null argument. An empty list skips the insert but
        /// still returns true, so the result never signals that nothing was written.
        /// </summary>
        public bool CreateSeizeStatusDetails(List<C13001_SeizeStatusDetailsEntity> lstAccountStatusEntity)
        {
            List<C13001_SeizeStatusDetailsEntity> entities = lstAccountStatusEntity.ToList();

            if (entities.Any())
            {

                // It maps same-named properties from the entity to the row.
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizeStatusDetailsEntity, C13001_SeizeStatusDetails>());
                var mapper = new Mapper(configuration);
                var Dbentity = mapper.Map<List<C13001_SeizeStatusDetailsEntity>, List<C13001_SeizeStatusDetails>>(entities);

                _unitOfWork.C13001_SeizeStatusDetailsRepository.InsertMultiple(Dbentity);
                // One Save covers the whole batch.
                _unitOfWork.Save();
            }
            return true;
        }

       public bool DeleteSeizeStatusDetails(string TransId)
       {
            bool result = false;
            // Only the empty string is rejected here, so a null TransId still reaches the query.
            // All rows sharing the TransId are removed together. The result is true whenever
            // GetMany returns a non-null sequence, even an empty one.
            if (TransId != string.Empty)
            {
                var dbSeizeStatusDetailsEntity = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                if (dbSeizeStatusDetailsEntity != null)
                {
                    _unitOfWork.C13001_SeizeStatusDetailsRepository.Deletemuliple(dbSeizeStatusDetailsEntity);
                    _unitOfWork.Save();
                    result = true;
                }

            }
            return result;
        }

       public IEnumerable<C13001_SeizeStatusDetailsEntity> GetSeizeStatusDetails(string TransId)
       {
            // ToList runs the query once, so Any and the mapping work on the same materialized
            // rows.
            var listStatus = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (listStatus.Any())
            {

                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizeStatusDetails, C13001_SeizeStatusDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SeizeStatusDetails>, List<C13001_SeizeStatusDetailsEntity>>(listStatus.ToList());

                return entity;
            }
            // No match yields null rather than an empty sequence, so callers must check for null
            // before enumerating.
            return null;
       }

        public IEnumerable<C13001_SeizeStatusDetailsEntity> GetAllSeizeStatusDetails()
        {
            var listStatus = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetAll().ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizeStatusDetails, C13001_SeizeStatusDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SeizeStatusDetails>, List<C13001_SeizeStatusDetailsEntity>>(listStatus.ToList());

                return entity;
            }
            // An empty table also gives null, not an empty sequence.
            return null;
        }

        /// <summary>
        /// Stamps release details onto every row of the account. Example: if account A1 has two
        /// rows, both get status, sold, TransId as ReleaseTransId and Date as ReleaseDate, and true
        /// is returned. If the account has no rows, the result is false.
        /// </summary>
        public bool updateSeizeStatusDetailsWithAccountNo(string AccountNo, string TransId, bool status, bool sold, DateTime Date)
        {
            bool result = false;
            if (AccountNo != null)
            {
                var listStatus = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetMany(p => p.AccountNo == AccountNo);
                if(listStatus != null && listStatus.Any())
                {
                    foreach(var accountstatus in listStatus)
                    {
                        accountstatus.Status = status;
                        accountstatus.Sold = sold;
                        accountstatus.ReleaseTransId = TransId;
                        accountstatus.ReleaseDate = Date;

                        _unitOfWork.C13001_SeizeStatusDetailsRepository.Update(accountstatus);
                        // Save runs once per row inside the loop rather than once after it.
                        _unitOfWork.Save();
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reverses the stamp written by updateSeizeStatusDetailsWithAccountNo. Rows whose
        /// ReleaseTransId, not TransId, equals the argument are set to Status true, Sold false, an
        /// empty ReleaseTransId and a null ReleaseDate. The result is false if the argument is null
        /// or no row matches.
        /// </summary>
        public bool updateSeizeStatusDetailsWithTransId(string TransId)
        {
            bool result = false;
            if (TransId != null)
            {
                var listStatus = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetMany(p => p.ReleaseTransId == TransId);
                if (listStatus != null && listStatus.Any())
                {
                    foreach (var accountstatus in listStatus)
                    {
                        accountstatus.Status = true;
                        accountstatus.Sold = false;
                        accountstatus.ReleaseTransId = "";
                        accountstatus.ReleaseDate = null;

                        _unitOfWork.C13001_SeizeStatusDetailsRepository.Update(accountstatus);
                        _unitOfWork.Save();
                        result = true;
                    }
                }
            }
            return result;
        }

        public IEnumerable<C13001_SeizeStatusDetailsEntity> GetSeizeStatusDetailsWithANo(string AccountNo)
        {
            var listStatus = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetMany(p => p.AccountNo == AccountNo).ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizeStatusDetails, C13001_SeizeStatusDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SeizeStatusDetails>, List<C13001_SeizeStatusDetailsEntity>>(listStatus.ToList());
                return entity;
            }
            return null;
        }

        /// <summary>
        /// Looks up a single row by key through GetByID and returns null when it is absent.
        /// </summary>
        public C13001_SeizeStatusDetailsEntity GetSeizeStatusDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SeizeStatusDetails, C13001_SeizeStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_SeizeStatusDetails, C13001_SeizeStatusDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is passed as the key to GetByID. The row found is overwritten in place from
        /// AccountStatusEntity, property by property. The result is false when the entity is null
        /// or no row has that key.
        /// </summary>
        public bool updateSeizeStatusDetails(string CompanyId, C13001_SeizeStatusDetailsEntity AccountStatusEntity)
        {
            bool result = false;
            if (AccountStatusEntity != null)
            {
                var objDetails = _unitOfWork.C13001_SeizeStatusDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_SeizeStatusDetailsEntity, DataModel.C13001_SeizeStatusDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto an existing destination writes into objDetails instead of
                    // creating a new object, so Update receives the instance that was loaded.
                    mapper.Map(AccountStatusEntity, objDetails);
                    _unitOfWork.C13001_SeizeStatusDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
