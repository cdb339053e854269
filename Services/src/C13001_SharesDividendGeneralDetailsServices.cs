/*
 * Creates, deletes and lists shares-dividend general detail rows, which carry category, financial
 * year, dividend and account settings keyed by TransId. A single insert copies each field into the
 * DataModel row by hand. Batch inserts and reads go through an AutoMapper configuration built per
 * call that pairs properties by name. Each write is committed at once with Save on the unit of
 * work read from UnitOfWorkOBJ in the constructor. Reads and the delete work on every row sharing
 * a TransId, and the reads return null when none exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;
namespace Services
{
   public class C13001_SharesDividendGeneralDetailsServices : I13001_SharesDividendGeneralDetailsServices
    {
        /// <summary>
        /// Taken from the static member of UnitOfWorkOBJ in the constructor and used by every
        /// method for repository access and Save.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C13001_SharesDividendGeneralDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatSharesDividendGeneralDetails(Entities.C130001_SharesDividendGeneralDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            // Copies the eight listed properties from the entity; properties not named here are
            // not copied.
            C130001_SharesDividendGeneralDetails SharesDividendGeneralDetailsDB = new C130001_SharesDividendGeneralDetails
            {
                TransId = SharesDividendGeneralDetailsEntity.TransId,
                Category=SharesDividendGeneralDetailsEntity.Category,
                FinancialYear = SharesDividendGeneralDetailsEntity.FinancialYear,
                Dividend_ = SharesDividendGeneralDetailsEntity.Dividend_,
                DividendAccount = SharesDividendGeneralDetailsEntity.DividendAccount,
                ToAccount = SharesDividendGeneralDetailsEntity.ToAccount,
                CompanyId = SharesDividendGeneralDetailsEntity.CompanyId,
                RowId = SharesDividendGeneralDetailsEntity.RowId
            };
            this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.Insert(SharesDividendGeneralDetailsDB);
            this._unitOfWork.Save();
            // Returns the TransId the caller supplied, as read from the row after Save.
            return SharesDividendGeneralDetailsDB.TransId;
        }


        public bool CreatSharesDividendGeneralDetails(List<Entities.C130001_SharesDividendGeneralDetailsEntity> lstSharesDividendGeneral)
        {
            // Copies the input into a new list; a null input throws here before any insert.
            List<Entities.C130001_SharesDividendGeneralDetailsEntity> lstSharesDividendGeneralDetails = lstSharesDividendGeneral.ToList();

            // When the list is empty the method skips mapping and Save but still returns true.
            if (lstSharesDividendGeneralDetails.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // Configuration made on each call, mapping entity to row only, matching
                    // properties by name.
                    cfg.CreateMap<Entities.C130001_SharesDividendGeneralDetailsEntity, C130001_SharesDividendGeneralDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                List<DataModel.C130001_SharesDividendGeneralDetails> lstDM =
                iMapper.Map<List<Entities.C130001_SharesDividendGeneralDetailsEntity>, List<DataModel.C130001_SharesDividendGeneralDetails>>(lstSharesDividendGeneralDetails);

                // All rows go to the repository in one call and are committed by one Save.
                this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.InsertMultiple(lstDM);
                this._unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteSharesDividendGeneralDetails(string Id)
        {
            bool result = false;
            // Only an empty string short-circuits to false; anything else is used in the query.
            if (Id != string.Empty)
            {
                // The Id argument is compared with TransId, so this selects every row of that
                // transaction rather than a single row.
                IEnumerable<C130001_SharesDividendGeneralDetails> SharesDividendGeneralDetailsDB = this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.GetMany(p => p.TransId == Id);
                if (SharesDividendGeneralDetailsDB != null)
                {
                    // Removes all selected rows and commits with one Save; result turns true
                    // whenever GetMany returns a sequence, even if it is empty.
                    this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.Deletemuliple(SharesDividendGeneralDetailsDB);
                    this._unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }


        public IEnumerable<Entities.C130001_SharesDividendGeneralDetailsEntity> GetAllSharesDividendGeneralDetails()
        {
            // ToList loads every row once, so Any and the mapping both read the same list.
            var response = this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.GetAll().ToList();


            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_SharesDividendGeneralDetails, Entities.C130001_SharesDividendGeneralDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C130001_SharesDividendGeneralDetails>, List<Entities.C130001_SharesDividendGeneralDetailsEntity>>(response);

                return result;
            }
            // Null stands for an empty table; callers must test for it before enumerating.
            return null;
        }

        public IEnumerable<Entities.C130001_SharesDividendGeneralDetailsEntity> GetSharesDividendGeneralDetails(string TransId)
        {
            // Filters on TransId before loading; a TransId with four rows gives four entities, and
            // one with none gives null.
            var response = this._unitOfWork.C130001_SharesDividendGeneralDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_SharesDividendGeneralDetails, Entities.C130001_SharesDividendGeneralDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C130001_SharesDividendGeneralDetails>, List<Entities.C130001_SharesDividendGeneralDetailsEntity>>(response.ToList());

                return result;
            }
            return null;
        }

        public Entities.C130001_SharesDividendGeneralDetailsEntity GetSharesDividendGeneralDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public bool UpdateSharesDividendGeneralDetails(string CompanyId, Entities.C130001_SharesDividendGeneralDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            throw new NotImplementedException();
        }
    }
}
