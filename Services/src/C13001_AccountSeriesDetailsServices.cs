/*
 * Stores and reads account numbering series rows through the repository on the shared unit of
 * work, and write methods call Save before returning when they change anything. A single row is
 * created by copying fields by hand, while lists go through an AutoMapper map built on each call.
 * Reads turn stored rows into entities with a map built per call and return null rather than an
 * empty sequence when nothing is found. Rows can be deleted by a MasterId parsed from a string, by
 * matching all six fields of given rows, or all at once. An update looks a row up by key and
 * copies the entity's properties onto it before saving.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service for account numbering series, keyed by an integer MasterId.
    /// </summary>
    public class C13001_AccountSeriesDetailsServices : I13001_AccountSeriesDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the shared UnitOfWorkOBJ holder, so this service reads
        /// and saves through the same object as other code that uses that holder.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_AccountSeriesDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateAccountSeriesDetails(C13001_AccountSeriesDetailsEntity AccountSeriesDetailsEntity)
        {

            // Fields are copied by hand. A column missing from this list is stored with its
            // default value.
            var AccountSeriesDetails = new
            C13001_AccountSeriesDetails
            {
                MasterId = AccountSeriesDetailsEntity.MasterId,
                Master_Type = AccountSeriesDetailsEntity.Master_Type,
                Account_Type = AccountSeriesDetailsEntity.Account_Type,
                Series = AccountSeriesDetailsEntity.Series,
                No = AccountSeriesDetailsEntity.No,
                WEF = AccountSeriesDetailsEntity.WEF


            };
            // Save follows the insert straight away, so the row is stored by this call alone.
            _unitOfWork.C13001_AccountSeriesDetailsRepository.Insert(AccountSeriesDetails);
            _unitOfWork.Save();
            // Returns the Master_Type the caller supplied, not MasterId.
            return AccountSeriesDetails.Master_Type;
        }
        /// <summary>
        /// An empty list returns true without a save. A null list throws from ToList.
        /// </summary>
        public bool CreateAccountSeriesDetails(List<C13001_AccountSeriesDetailsEntity> lstAccountSeriesDetailsEntity)
        {
            var AccountSeriesDetailsEntity = lstAccountSeriesDetailsEntity.ToList();
            if (AccountSeriesDetailsEntity.Any())
            {

                // AutoMapper matches properties by name, so a field added to both types is carried
                // over here without the hand-written list the single-row create needs.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountSeriesDetailsEntity, C13001_AccountSeriesDetails>();
                });
                var mapper = config.CreateMapper();
                // Maps the list element by element, keeping the same count and order.
                var lstAccountSeriesDetails = mapper.Map<List<C13001_AccountSeriesDetailsEntity>, List<C13001_AccountSeriesDetails>>(AccountSeriesDetailsEntity);

                // All rows are queued first and then stored by the single Save that follows.
                _unitOfWork.C13001_AccountSeriesDetailsRepository.InsertMultiple(lstAccountSeriesDetails);
                _unitOfWork.Save();
            }
            // True comes back whether or not any row was inserted, so a failure shows up as an
            // exception rather than false.
            return true;
        }
        public bool DeleteAccountSeriesDetails(string Master_Type)
        {
            bool returnresult = false;
            // Only the empty string is rejected. Convert.ToInt32 turns null into 0 and throws
            // FormatException for text that is not a number.
            if (Master_Type != string.Empty)
            {


                // For example "12" selects every row whose MasterId is 12, whatever its
                // Master_Type.
                IEnumerable<DataModel.C13001_AccountSeriesDetails>
               lstAccountSeriesDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetMany(p => p.MasterId == Convert.ToInt32(Master_Type));
                // If GetMany gives an empty sequence rather than null, this branch still runs, so
                // true does not prove that a row was removed.
                if (lstAccountSeriesDetails != null)
                {
                    _unitOfWork.C13001_AccountSeriesDetailsRepository.Deletemuliple(lstAccountSeriesDetails);
                    _unitOfWork.Save();
                    returnresult = true;
                }


            }
            return returnresult;
        }

        /// <summary>
        /// Returns null when the table is empty.
        /// </summary>
        public IEnumerable<C13001_AccountSeriesDetailsEntity> GetAllAccountSeriesDetails()
        {
            // ToList reads the rows once, so Any and the mapping both work on the same list.
            var lstAccountSeriesDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetAll().ToList();
            if (lstAccountSeriesDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-record direction, which this method
                    // does not use.
                    cfg.CreateMap<C13001_AccountSeriesDetails, C13001_AccountSeriesDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C13001_AccountSeriesDetails>,
                List<C13001_AccountSeriesDetailsEntity>>(lstAccountSeriesDetails);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when no row matches, not an empty list.
        /// </summary>
        public IEnumerable<C13001_AccountSeriesDetailsEntity> GetAccountSeriesDetails(string Master_Type)
        {
            // This compares MasterId as text, so "07" does not match 7, unlike the delete path
            // that parses the string.
            var lstAccountSeriesDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetMany(p =>
            p.MasterId.ToString() == Master_Type).ToList();
            if (lstAccountSeriesDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountSeriesDetails, C13001_AccountSeriesDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C13001_AccountSeriesDetails>,
                List<C13001_AccountSeriesDetailsEntity>>(lstAccountSeriesDetails.ToList());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false only for an empty list.
        /// </summary>
        public bool DeleteAccountSeriesDetails(List<C13001_AccountSeriesDetailsEntity> lstAccountSeriesDetailsEntity)
        {
            bool isreturn = false;
            var AccountSeriesDetailsEntity = lstAccountSeriesDetailsEntity.ToList();
            if (AccountSeriesDetailsEntity.Any())
            {

                // The map is built only to turn the given entities into record objects for the
                // field-by-field comparison below.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountSeriesDetailsEntity, C13001_AccountSeriesDetails>();
                });
                var mapper = config.CreateMapper();
                var lstAccountSeriesDetails = mapper.Map<List<C13001_AccountSeriesDetailsEntity>, List<C13001_AccountSeriesDetails>>(AccountSeriesDetailsEntity);

                // The given rows carry no Id, so the stored rows equal to them are the ones removed.
                _unitOfWork.C13001_AccountSeriesDetailsRepository.Deletemuliple(_unitOfWork.C13001_AccountSeriesDetailsRepository.GetMany(p => lstAccountSeriesDetails.Any(e =>
                    e.MasterId == p.MasterId && e.Master_Type == p.Master_Type && e.Account_Type == p.Account_Type && e.Series == p.Series && e.No == p.No && e.WEF == p.WEF)));
                // One Save removes all matched rows; if nothing matches, nothing is removed and
                // the method still returns true.
                _unitOfWork.Save();
                isreturn = true;
            }
            return isreturn;
        }

        /// <summary>
        /// Takes no filter and removes every account series row in the table.
        /// </summary>
        public bool DeleteAccountSeriesDetails()
        {
            bool isreturn = false;
            // When the table is empty, GetAll may still give a non-null empty sequence, in which
            // case nothing is deleted and true is returned.
            IEnumerable<DataModel.C13001_AccountSeriesDetails> lstAccountSeriesDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetAll();
            if (lstAccountSeriesDetails != null)
            {
                _unitOfWork.C13001_AccountSeriesDetailsRepository.Deletemuliple(lstAccountSeriesDetails);
                _unitOfWork.Save();
                isreturn = true;
            }
            return isreturn;
        }

        public C13001_AccountSeriesDetailsEntity GetAccountSeriesDetailsById(string Id)
        {
            // The string Id is passed to GetByID as it is, with no conversion to the integer
            // MasterId.
            var objDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountSeriesDetails, C13001_AccountSeriesDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AccountSeriesDetails, C13001_AccountSeriesDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the key for the row lookup. A null entity, or a key with no row,
        /// returns false without saving.
        /// </summary>
        public bool UpdateAccountSeriesDetails(string CompanyId, C13001_AccountSeriesDetailsEntity AccountSeriesDetailsEntity)
        {
            bool result = false;
            if (AccountSeriesDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_AccountSeriesDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AccountSeriesDetailsEntity, DataModel.C13001_AccountSeriesDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every property with a matching name is copied from the entity onto the
                    // stored row, including MasterId, so the entity's value replaces the stored
                    // one.
                    mapper.Map(AccountSeriesDetailsEntity, objDetails);
                    // The row was loaded through this same unit of work, so Update and Save act on
                    // the object just changed in place.
                    _unitOfWork.C13001_AccountSeriesDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
