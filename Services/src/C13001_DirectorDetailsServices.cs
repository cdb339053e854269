/*
 * Stores, reads and removes director detail rows through a unit of work, converting between the
 * entity type callers use and the table type the repository holds. The single-row create copies
 * six fields by hand. The list, read and by-id paths build a fresh AutoMapper configuration on
 * each call and map properties by matching names. Rows are grouped by MasterName, an integer
 * column, so the string keys given to delete and read are turned into numbers with Convert.ToInt32
 * before comparison. Each repository change is followed at once by Save, and reads return null
 * rather than an empty result when nothing matches.
 */
#region USING DIRECTIVES
using System.Linq;
using System.Transactions;
using System;
using System.Collections.Generic;
using Entities;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;

#endregion

namespace Services
{
    public class C13001_DirectorDetailsServices : IC13001_DirectorDetailsServices
    {

        #region UnitofWork
        /// <summary>
        /// Read from UnitOfWorkOBJ when the service is constructed and used by every method, so
        /// they all work against that one unit of work and its repositories.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DirectorDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        #endregion UnitofWork

         public string CreateDirectorDetails(C13001_DirectorDetailsEntity DirectorDetailsEntity)
        {
            // Only the six fields listed here are copied; any other property of the table row
            // keeps its default value.
            C13001_DirectorDetails tblDirectorDetails = new C13001_DirectorDetails
            {
                MasterName = DirectorDetailsEntity.MasterName,
                Designation = DirectorDetailsEntity.Designation,
                JoinDate = DirectorDetailsEntity.JoinDate,
                ReliveDate = DirectorDetailsEntity.ReliveDate,
                Type = DirectorDetailsEntity.Type,
                MemberNo=DirectorDetailsEntity.MemberNo
            };
            _unitOfWork.C13001_DirectorDetailsRepository.Insert(tblDirectorDetails);
            _unitOfWork.Save();

            // MasterName goes back to the caller as text: a MasterName of 12 returns "12".
            return tblDirectorDetails.MasterName.ToString();
        }
        public bool CreateDirectorDetails(List<C13001_DirectorDetailsEntity> lstDirectorDetailsEntity)
        {
            // ToList copies the input into a new list, so a null argument throws here. An empty
            // one skips the insert and the save but still returns true.
            List<C13001_DirectorDetailsEntity> lstcol = lstDirectorDetailsEntity.ToList<C13001_DirectorDetailsEntity>();
            if (lstcol.Any())
            {
                // The map carries each entity property onto the table property of the same name,
                // so unlike the single-row create every matching field is copied.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DirectorDetailsEntity, C13001_DirectorDetails>());
                var mapper = config.CreateMapper();
                //then to the mapping
                List<C13001_DirectorDetails> tbllst = mapper.Map<List<C13001_DirectorDetailsEntity>, List<C13001_DirectorDetails>>(lstcol);

                // All rows are inserted first, then one Save covers the whole batch.
                _unitOfWork.C13001_DirectorDetailsRepository.InsertMultiple(tbllst);
                _unitOfWork.Save();
            }

            return true;
        }

        public bool DeleteDirectorDetails(string MasterId)
        {
            bool IsDeleted = false;
            // Only the empty string is refused here; any other text goes on to the numeric
            // conversion in the filter.
            if (MasterId != string.Empty)
            {
                // Selects every row whose MasterName equals the number in MasterId: "12" selects
                // all rows with MasterName 12.
                IEnumerable<C13001_DirectorDetails> TblDetails = _unitOfWork.C13001_DirectorDetailsRepository.GetMany(p => p.MasterName == Convert.ToInt32(MasterId));
                if (TblDetails != null)
                {
                    _unitOfWork.C13001_DirectorDetailsRepository.Deletemuliple(TblDetails);
                    _unitOfWork.Save();
                    // Set once the delete and the save have run, so a match that is empty but not
                    // null still yields true.
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        public IEnumerable<C13001_DirectorDetailsEntity> GetDirectorDetails(string MasterId)
        {
            // ToList runs the query at once, so Any and the mapping below work on the same loaded
            // rows.
            List<C13001_DirectorDetails> Tbl_DirectorDetails = _unitOfWork.C13001_DirectorDetailsRepository.GetMany(p => p.MasterName == Convert.ToInt32(MasterId)).ToList();
            if (Tbl_DirectorDetails.Any())
            {

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DirectorDetails, C13001_DirectorDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<List<C13001_DirectorDetails>, List<C13001_DirectorDetailsEntity>>(Tbl_DirectorDetails.ToList());

            }
            // No match gives null, not an empty list, so callers must test for null before
            // enumerating.
            return null;
        }

        public C13001_DirectorDetailsEntity GetDirectorDetailsById(string Id)
        {
            // Id must be integer text, because GetByID receives its Convert.ToInt32 value.
            C13001_DirectorDetails Tbl_DirectorDetails = _unitOfWork.C13001_DirectorDetailsRepository.GetByID(Convert.ToInt32(Id));
            if (Tbl_DirectorDetails != null)
            {

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DirectorDetails, C13001_DirectorDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<C13001_DirectorDetails, C13001_DirectorDetailsEntity>(Tbl_DirectorDetails);

            }
            return null;
        }
        public bool UpdateDirectorDetails(string MasterId, C13001_DirectorDetailsEntity DirectorDetailsEntity)
        {
            throw new NotImplementedException();
        }
        }
    }
