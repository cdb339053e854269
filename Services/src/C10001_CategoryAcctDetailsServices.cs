/*
 * Creates, reads, updates and deletes category account detail rows through a unit of work,
 * converting between the entity type that callers pass and the data-model type that the repository
 * stores. A single row is copied field by field. Lists, reads and updates build a new AutoMapper
 * configuration on each call, and it maps properties by name. Each write calls Save right after
 * its repository change, so every method commits its own work. Rows are found by MasterId, by
 * matching every stored value, or as the row in force for a MasterId and Category on a given date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;

namespace Services
{
    public class C10001_CategoryAcctDetailsServices : ICategoryAcctDetailsServices
    {
        /// <summary>
        /// Every service in these files reads the same UnitOfWorkOBJ._unitOfWork member. Services
        /// built while that member holds one instance work through that instance, so a Save from
        /// any of them commits through it.
        /// </summary>
        readonly UnitOfWork _unitOfWork;
        public C10001_CategoryAcctDetailsServices()
        {
            // Only the reference is copied, once, here. If UnitOfWorkOBJ._unitOfWork is later
            // assigned another instance, this service keeps using the one it captured.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        //Create CategoryAccDetails
        public string CreateCategoryAccDetails(C10001_CategoryAcctDetailsEntity CategoryAccDetailsEntity)
        {
            // Only the thirteen properties named below are copied. A property added to the data
            // model must be added here too, or it keeps its default on single inserts, although
            // the AutoMapper-based list insert would pick it up by name.
            var objCategoryAccDetails = new C10001_CategoryAcctDetails
            {
                MasterId = CategoryAccDetailsEntity.MasterId,
                ShareAccount = CategoryAccDetailsEntity.ShareAccount,
                ShareAmount = CategoryAccDetailsEntity.ShareAmount,
                EntrenceAccount = CategoryAccDetailsEntity.EntrenceAccount,
                EntranceAmount = CategoryAccDetailsEntity.EntranceAmount,
                Account1 = CategoryAccDetailsEntity.Account1,
                Amount1 = CategoryAccDetailsEntity.Amount1,
                Account2 = CategoryAccDetailsEntity.Account2,
                Amount2 = CategoryAccDetailsEntity.Amount2,
                WEF = CategoryAccDetailsEntity.WEF,
                MasterType = CategoryAccDetailsEntity.MasterType,
                DividendAccount = CategoryAccDetailsEntity.DividendAccount,
                Category = CategoryAccDetailsEntity.Category
            };
            _unitOfWork.C10001_CategoryAcctDetailsRepository.Insert(objCategoryAccDetails);
            _unitOfWork.Save();
            // Returns the inserted object's MasterId as it stands after Save.
            return objCategoryAccDetails.MasterId;
        }
        public bool CreateCategoryAccDetails(List<C10001_CategoryAcctDetailsEntity> lstCategoryAccDetailsEntity)
        {
            // ToList throws ArgumentNullException for a null list. The method returns true on
            // every path that does not throw, including an empty list, which inserts nothing and
            // skips Save.
            List<C10001_CategoryAcctDetailsEntity> lstCategoryAcctDetails = lstCategoryAccDetailsEntity.ToList();
            if (lstCategoryAcctDetails.Any())
            {
                // No custom member rules are given, so only properties whose names match on both
                // types are copied.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_CategoryAcctDetailsEntity, C10001_CategoryAcctDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C10001_CategoryAcctDetailsEntity>, List<C10001_CategoryAcctDetails>>(lstCategoryAcctDetails);
                // All rows are added first and committed by the single Save that follows.
                _unitOfWork.C10001_CategoryAcctDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteCategoryAccoDetails(List<C10001_CategoryAcctDetailsEntity> lstCategoryAccDetailsEntity)
        {
            // False is returned only for an empty list; once the list has rows, true is returned
            // even if no stored row matched.
            bool returnvalue = false;
            List<C10001_CategoryAcctDetailsEntity> lstCategoryAcctDetails = lstCategoryAccDetailsEntity.ToList();
            if (lstCategoryAcctDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_CategoryAcctDetailsEntity, C10001_CategoryAcctDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // These mapped objects are never inserted; they are used only as value sets for
                // the comparison in GetMany.
                var mappedRows = iMapper.Map<List<C10001_CategoryAcctDetailsEntity>, List<C10001_CategoryAcctDetails>>(lstCategoryAcctDetails);
                // The rows carry no Id, so each stored row that holds all the values of a listed row is deleted.
                _unitOfWork.C10001_CategoryAcctDetailsRepository.Deletemuliple(_unitOfWork.C10001_CategoryAcctDetailsRepository.GetMany(p => mappedRows.Any(d => d.MasterId == p.MasterId && d.ShareAccount == p.ShareAccount && d.ShareAmount == p.ShareAmount
                    && d.EntrenceAccount == p.EntrenceAccount && d.EntranceAmount == p.EntranceAmount && d.Account1 == p.Account1 && d.Amount1 == p.Amount1 && d.Account2 == p.Account2 && d.Amount2 == p.Amount2
                    && d.WEF == p.WEF && d.MasterType == p.MasterType && d.Category == p.Category && d.DividendAccount == p.DividendAccount)));
                // One Save commits every removal found by the match above.
                _unitOfWork.Save();
                returnvalue = true;
            }
            return returnvalue;
        }
        public bool DeleteCategoryAccoDetails(string MasterId)
        {
            bool returnvalue = false;
            // Only the empty string is rejected here; a null MasterId passes and is compared
            // against stored MasterId values.
            if (MasterId != string.Empty)
            {
                var lstCategoryAccDetails = _unitOfWork.C10001_CategoryAcctDetailsRepository.GetMany(p => p.MasterId == MasterId);
                // A non-null result passes even when it holds no rows, so true here means the
                // delete and Save ran, not that anything was removed.
                if (lstCategoryAccDetails != null)
                {
                    _unitOfWork.C10001_CategoryAcctDetailsRepository.Deletemuliple(lstCategoryAccDetails);
                    _unitOfWork.Save();
                    returnvalue = true;
                }
            }
            return returnvalue;
        }
        public IEnumerable<C10001_CategoryAcctDetailsEntity> GetCategoryAccDetails(string MasterId)
        {
            // With no matching rows, an empty list is mapped and returned rather than null.
            List<C10001_CategoryAcctDetails> lstCategoryAcctDetails = _unitOfWork.C10001_CategoryAcctDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (lstCategoryAcctDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_CategoryAcctDetails, C10001_CategoryAcctDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_CategoryAcctDetails>, List<C10001_CategoryAcctDetailsEntity>>(lstCategoryAcctDetails.ToList());
            }
            return null;
        }

        /// <summary>
        /// Returns the version in force on dtdate: among rows with this MasterId and Category whose
        /// WEF is not after dtdate, the one with the latest WEF. For example, with stored WEF
        /// values d1 &lt; d2 &lt; d3 and d2 &lt;= dtdate &lt; d3, the d2 row is returned.
        /// </summary>
        public C10001_CategoryAcctDetailsEntity GetCategoryAccDetailsById(string MasterId, string Category, DateTime dtdate)
        {
            var masters = _unitOfWork.C10001_CategoryAcctDetailsRepository.GetMany(p => p.MasterId == MasterId && p.Category == Category && p.WEF <= dtdate).ToList();
            if (masters != null)
            {
                // If several rows share the latest WEF, Find returns the first one in list order.
                // For an empty list, Find never runs the predicate and yields null.
                var master = masters.Find(p => p.WEF == masters.Max(a => a.WEF));
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_CategoryAcctDetails, C10001_CategoryAcctDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<C10001_CategoryAcctDetails, C10001_CategoryAcctDetailsEntity>(master);
            }
            return null;
        }

        /// <summary>
        /// The row is looked up by MasterId as its key through GetByID. False is returned when the
        /// entity is null or no row has that key.
        /// </summary>
        public bool UpdateCategoryAccoDetails(string MasterId, C10001_CategoryAcctDetailsEntity CategoryAccDetailsEntity)
        {
            bool result = false;
            if (CategoryAccDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_CategoryAcctDetailsRepository.GetByID(MasterId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_CategoryAcctDetailsEntity, DataModel.C10001_CategoryAcctDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the loaded object in place, so every name-matched property of the
                    // stored row, including MasterId, takes the entity's value, and null entity
                    // values overwrite stored ones.
                    mapper.Map(CategoryAccDetailsEntity, objDetails);
                    _unitOfWork.C10001_CategoryAcctDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
