/*
 * Stores alternate unit-of-measure rows for a master record, each carrying AlternateUOM,
 * Conversion, RowId, BodySerialNo and MasterType under a MasterId. Inserts, deletes and reads use
 * C12001_AlternateUOMDetailsRepository, and each write commits with Save. Rows can be deleted for
 * a whole MasterId or one by one, matched on the MasterId and RowId pair, so a caller can drop
 * single lines and keep the rest. Reads return mapped C12001_AlternateUOMDetailsEntity lists, or
 * null when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C12001_AlternateUOMDetailsServices : I12001_AlternateUOMDetailsServices
    {
        /// <summary>
        /// Set from UnitOfWorkOBJ in the constructor; every repository call and Save here goes
        /// through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_AlternateUOMDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Six fields are copied by hand, so other entity properties are not stored; the value
        /// returned is the MasterId the caller supplied.
        /// </summary>
        public string CreateAlternateUOMDetails(C12001_AlternateUOMDetailsEntity AlternateUOMEntity)
        {
            C12001_AlternateUOMDetails data = new C12001_AlternateUOMDetails()
            {
                MasterId = AlternateUOMEntity.MasterId,
                AlternateUOM = AlternateUOMEntity.AlternateUOM,
                Conversion = AlternateUOMEntity.Conversion,
                RowId = AlternateUOMEntity.RowId,
                BodySerialNo = AlternateUOMEntity.BodySerialNo,
                MasterType = AlternateUOMEntity.MasterType,
            };
            _unitOfWork.C12001_AlternateUOMDetailsRepository.Insert(data);
            _unitOfWork.Save();
            return data.MasterId;
        }

        public bool CreateAlternateUOMDetails(List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMEntity)
        {
            var lstC12001_AlternateUOMDetailsEntity = lstAlternateUOMEntity.ToList();
            // With an empty list nothing is inserted or saved, but the method still returns true.
            if (lstC12001_AlternateUOMDetailsEntity.Any())
            {
                var List = new MapperConfiguration(cfg => cfg.CreateMap<C12001_AlternateUOMDetailsEntity, C12001_AlternateUOMDetails>()).CreateMapper()
                .Map<List<C12001_AlternateUOMDetailsEntity>, List<C12001_AlternateUOMDetails>>(lstC12001_AlternateUOMDetailsEntity);
                _unitOfWork.C12001_AlternateUOMDetailsRepository.InsertMultiple(List);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAlternateUOMDetails(List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMEntity)
        {
            bool isDeleted = false;
            var lstC12001_AlternateUOMDetailsEntity = lstAlternateUOMEntity.ToList();
            if (lstC12001_AlternateUOMDetailsEntity.Any())
            {
                // The entities are mapped to model objects only to supply the keys used for
                // matching below.
                var List = new MapperConfiguration(cfg => cfg.CreateMap<C12001_AlternateUOMDetailsEntity, C12001_AlternateUOMDetails>()).CreateMapper()
                .Map<List<C12001_AlternateUOMDetailsEntity>, List<C12001_AlternateUOMDetails>>(lstC12001_AlternateUOMDetailsEntity);
                // A stored row is removed when some item has the same MasterId and RowId; for
                // example, items (M1, 1) and (M1, 3) remove those two rows of M1 and keep (M1, 2).
                // Other fields of the items play no part.
                _unitOfWork.C12001_AlternateUOMDetailsRepository.Deletemuliple(_unitOfWork.C12001_AlternateUOMDetailsRepository.GetMany(p => List.Any(d => d.MasterId == p.MasterId && d.RowId == p.RowId)));
                _unitOfWork.Save();
                // Set for any non-empty input, whether or not a row matched.
                isDeleted = true;
            }
            return isDeleted;
        }

        public bool DeleteAlternateUOMDetails(string MasterId)
        {
            bool isDeleted = false;
            // Only the empty string is rejected; a null id still reaches the query.
            if (MasterId != string.Empty)
            {
                var lstAlternateUOMDetails = _unitOfWork.C12001_AlternateUOMDetailsRepository.GetMany(p => p.MasterId == MasterId);
                // A non-null result from GetMany counts as deleted even when it holds no rows.
                if (lstAlternateUOMDetails != null)
                { _unitOfWork.C12001_AlternateUOMDetailsRepository.Deletemuliple(lstAlternateUOMDetails); _unitOfWork.Save(); isDeleted = true; }
            }
            return isDeleted;
        }

        public IEnumerable<C12001_AlternateUOMDetailsEntity> GetAllAlternateUOMDetails()
        {
            // Loads every row into memory before mapping; an empty table gives null.
            var lstAlternateUOMDetails = _unitOfWork.C12001_AlternateUOMDetailsRepository.GetAll().ToList();
            if (lstAlternateUOMDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C12001_AlternateUOMDetails, C12001_AlternateUOMDetailsEntity>().ReverseMap()).CreateMapper()
                .Map<List<C12001_AlternateUOMDetails>, List<C12001_AlternateUOMDetailsEntity>>(lstAlternateUOMDetails);
            }
            return null;
        }

        public IEnumerable<C12001_AlternateUOMDetailsEntity> GetAlternateUOMDetails(string MasterId)
        {
            // No row with this MasterId gives null rather than an empty list, so callers must
            // check for null.
            var lstAlternateUOMDetails = _unitOfWork.C12001_AlternateUOMDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (lstAlternateUOMDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C12001_AlternateUOMDetails, C12001_AlternateUOMDetailsEntity>().ReverseMap()).CreateMapper()
                .Map<List<C12001_AlternateUOMDetails>, List<C12001_AlternateUOMDetailsEntity>>(lstAlternateUOMDetails.ToList());
            }
            return null;
        }
    }
}
