/*
 * Saves, deletes and reads member series rows, each carrying MasterId, MasterType, CustomerType,
 * Series, No, WEF and RowId, and converts between the Entities and DataModel types. Rows are
 * grouped by MasterId: lookups and one delete compare it as text, while another delete removes the
 * stored rows equal field by field to the rows given. Each write is saved on the shared unit of
 * work before the method returns, and reads give null when nothing matches.
 */
#region Using

using System.Collections.Generic;
using AutoMapper;
using DataModel;
using System.Linq;
using Entities;
using DataModel.UnitOfWork;

#endregion


namespace Services
{
    public class C13001_MemberSeriesDetailsServices : I13001_MemberSeriesDetailsServices
    {


        #region Private Fileds

        /// <summary>
        /// Shared instance from UnitOfWorkOBJ, set once in the constructor and used by every method
        /// here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        #endregion


        public C13001_MemberSeriesDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        #region Public Methods

        /// <summary>
        /// Copies all seven fields across by hand, then inserts and saves; it returns MasterId
        /// converted with ToString.
        /// </summary>
        public string CreateMemberSeriesDetails(Entities.C13001_MemberSeriesDetailsEntity MemberSeriesEntity)
        {

            var MemberSeriesDetails = new C13001_MemberSeriesDetails()
            {
                MasterId = MemberSeriesEntity.MasterId,
                MasterType = MemberSeriesEntity.MasterType,
                CustomerType = MemberSeriesEntity.CustomerType,
                Series = MemberSeriesEntity.Series,
                No = MemberSeriesEntity.No,
                WEF = MemberSeriesEntity.WEF,
                RowId = MemberSeriesEntity.RowId
            };

            _unitOfWork.C13001_MemberSeriesDetailsRepository.Insert(MemberSeriesDetails);
            _unitOfWork.Save();

            return MemberSeriesDetails.MasterId.ToString();
        }

        /// <summary>
        /// Always returns true; an empty list writes nothing and skips Save.
        /// </summary>
        public bool CreateMemberSeriesDetails(List<Entities.C13001_MemberSeriesDetailsEntity> lstMemberSeriesEntity)
        {
            var lstMemberSeriesDetailsEntities = lstMemberSeriesEntity.ToList();
            if (lstMemberSeriesDetailsEntities.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<Entities.C13001_MemberSeriesDetailsEntity, C13001_MemberSeriesDetails>();
                }).CreateMapper();

                var lstC13001_MemberSeriesDetails = mapper.Map<List<Entities.C13001_MemberSeriesDetailsEntity>, List<C13001_MemberSeriesDetails>>(lstMemberSeriesDetailsEntities);
                _unitOfWork.C13001_MemberSeriesDetailsRepository.InsertMultiple(lstC13001_MemberSeriesDetails);
                _unitOfWork.Save();
            }

            return true;
        }

        /// <summary>
        /// Returns false only for an empty list; otherwise it deletes whatever stored rows match
        /// and returns true even when none matched.
        /// </summary>
        public bool DeleteMemberSeriesDetails(List<Entities.C13001_MemberSeriesDetailsEntity> lstMemberSeriesEntity)
        {
            bool result = false;
            var lstMemberSeriesDetailsEntities = lstMemberSeriesEntity.ToList();
            if (!lstMemberSeriesDetailsEntities.Any()) return result;
            var mapper = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<Entities.C13001_MemberSeriesDetailsEntity, C13001_MemberSeriesDetails>();
            }).CreateMapper();
            // Mapping to the DataModel type first lets the match below compare stored rows with
            // the given rows property by property.
            var lstC13001_MemberSeriesDetails =
                mapper
                    .Map<List<Entities.C13001_MemberSeriesDetailsEntity>, List<C13001_MemberSeriesDetails>>(
                        lstMemberSeriesDetailsEntities);
            // The given rows carry no Id, so the stored rows equal to them are the ones removed.
            _unitOfWork.C13001_MemberSeriesDetailsRepository.Deletemuliple(_unitOfWork.C13001_MemberSeriesDetailsRepository.GetMany(p => lstC13001_MemberSeriesDetails.Any(e =>
                e.MasterId == p.MasterId && e.MasterType == p.MasterType && e.CustomerType == p.CustomerType && e.Series == p.Series && e.No == p.No && e.WEF == p.WEF && e.RowId == p.RowId)));
            // A single Save follows the removal of every matched row.
            _unitOfWork.Save();
            result = true;

            return result;
        }

        /// <summary>
        /// Matches MasterId by its text form, so the argument must be written exactly as ToString
        /// renders the stored value; an empty string deletes nothing and returns false.
        /// </summary>
        public bool DeleteMemberSeriesDetails(string MasterId)
        {
            bool result = false;
            if (MasterId != string.Empty)
            {
                var lstMemberSeriesDetails = _unitOfWork.C13001_MemberSeriesDetailsRepository.GetMany(p => p.MasterId.ToString() == MasterId);
                if (lstMemberSeriesDetails != null)
                {
                    _unitOfWork.C13001_MemberSeriesDetailsRepository.Deletemuliple(lstMemberSeriesDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Removes every stored member series row, not just those of one master, and returns true
        /// once saved.
        /// </summary>
        public bool DeleteMemberSeriesDetails()
        {
            bool result = false;

            var lstMemberSeriesDetails = _unitOfWork.C13001_MemberSeriesDetailsRepository.GetAll();
            if (lstMemberSeriesDetails != null)
            {
                _unitOfWork.C13001_MemberSeriesDetailsRepository.Deletemuliple(lstMemberSeriesDetails);
                _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns all rows mapped to the Entities type, or null when the table is empty.
        /// </summary>
        public IEnumerable<Entities.C13001_MemberSeriesDetailsEntity> GetAllMemberSeriesDetails()
        {
            var lstMemberSeriesDetails = _unitOfWork.C13001_MemberSeriesDetailsRepository.GetAll().ToList();
            if (lstMemberSeriesDetails.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_MemberSeriesDetails, Entities.C13001_MemberSeriesDetailsEntity>()
                    .ReverseMap();
                }).CreateMapper();

                return mapper.Map<List<C13001_MemberSeriesDetails>, List<Entities.C13001_MemberSeriesDetailsEntity>>(lstMemberSeriesDetails);

            }
            return null;
        }

        /// <summary>
        /// Uses the same text comparison of MasterId as the delete by MasterId, and returns null
        /// rather than an empty list when no row matches.
        /// </summary>
        public IEnumerable<Entities.C13001_MemberSeriesDetailsEntity> GetMemberSeriesDetails(string MasterId)
        {
            var lstMemberSeriesDetails = _unitOfWork.C13001_MemberSeriesDetailsRepository.GetMany(p => p.MasterId.ToString() == MasterId).ToList();
            if (lstMemberSeriesDetails.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_MemberSeriesDetails, Entities.C13001_MemberSeriesDetailsEntity>()
                        .ReverseMap();
                }).CreateMapper();

                return mapper.Map<List<C13001_MemberSeriesDetails>, List<Entities.C13001_MemberSeriesDetailsEntity>>(lstMemberSeriesDetails.ToList());
            }
            return null;
        }

        #endregion
    }
}
