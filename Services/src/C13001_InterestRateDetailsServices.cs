/*
 * Stores, reads and removes interest-rate slab rows, each holding a day range from FromDays to
 * ToDays, a rate and a WEF value under a string MasterId. Creating one row copies those fields by
 * hand. Creating a list maps entities by matching property names with an AutoMapper configuration
 * built on each call. Delete and read both select every row whose MasterId equals the given text.
 * Every change is saved straight after it is made, and a read that finds nothing returns null.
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
    public class C13001_InterestRateDetailsServices : I13001_InterestRateDetailsServices
    {

        #region UnitofWork
        /// <summary>
        /// Read from UnitOfWorkOBJ in the constructor and shared by all methods of this service.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_InterestRateDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        #endregion UnitofWork

        public string CreateInterestRateDetails(C13001_InterestRateDetailsEntity InterestRateEntity)
        {
            // Six fields are copied; any other table property is left at its default.
            C13001_InterestRateDetails tblInterestRateDetails = new C13001_InterestRateDetails
            {
                MasterId = InterestRateEntity.MasterId,
                FromDays = InterestRateEntity.FromDays,
                ToDays = InterestRateEntity.ToDays,
                InterestRate= InterestRateEntity.InterestRate,
                WEF= InterestRateEntity.WEF,
                MasterType = InterestRateEntity.MasterType
            };

            _unitOfWork.C13001_InterestRateDetailsRepository.Insert(tblInterestRateDetails);

            _unitOfWork.Save();

            // The MasterId passed in is handed back after Save as the key for later reads and
            // deletes.
            return tblInterestRateDetails.MasterId;
        }
        public bool CreateInterestRateDetails(List<C13001_InterestRateDetailsEntity> lstInterestRateEntity)
        {
            // A null list throws in ToList. An empty one inserts and saves nothing but still
            // returns true.
            List<C13001_InterestRateDetailsEntity> lstcol = lstInterestRateEntity.ToList<C13001_InterestRateDetailsEntity>();
            if (lstcol.Any())
            {
                // Built on every call; it copies every same-named property, not just the six the
                // single-row create sets.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_InterestRateDetailsEntity, C13001_InterestRateDetails>());
                var mapper = config.CreateMapper();
                //then to the mapping
                List<C13001_InterestRateDetails> tbllst = mapper.Map<List<C13001_InterestRateDetailsEntity>, List<C13001_InterestRateDetails>>(lstcol);

                // All slabs are inserted and then committed with one Save.
                _unitOfWork.C13001_InterestRateDetailsRepository.InsertMultiple(tbllst);
                _unitOfWork.Save();
            }

            return true;
        }

        public bool DeleteInterestRateDetails(string MasterId)
        {
            bool IsDeleted = false;
            // The empty string is the only value refused before the query runs.
            if (MasterId != string.Empty)
            {
                // Selects all slabs of the master by exact text match on MasterId, so one call
                // clears the whole set of ranges.
                IEnumerable<C13001_InterestRateDetails> TblDetails = _unitOfWork.C13001_InterestRateDetailsRepository.GetMany(p => p.MasterId == MasterId);
                if (TblDetails != null)
                {
                    _unitOfWork.C13001_InterestRateDetailsRepository.Deletemuliple(TblDetails);
                    _unitOfWork.Save();
                    // Becomes true after the delete and the save, whether or not the non-null
                    // match found rows.
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        public IEnumerable<C13001_InterestRateDetailsEntity> GetInterestRateDetails(string MasterId)
        {
            // Loaded into a list so the emptiness check and the mapping run over the same result.
            List<C13001_InterestRateDetails> Tbl_InterestRate = _unitOfWork.C13001_InterestRateDetailsRepository.GetMany(p=>p.MasterId==MasterId).ToList();
            if (Tbl_InterestRate.Any())
            {

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_InterestRateDetails, C13001_InterestRateDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<List<C13001_InterestRateDetails>, List<C13001_InterestRateDetailsEntity>>(Tbl_InterestRate.ToList());

            }
            // A MasterId without slabs yields null rather than an empty sequence.
            return null;
        }

        public C13001_InterestRateDetailsEntity GetInterestRateDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public bool UpdateInterestRateoDetails(string MasterId, C13001_InterestRateDetailsEntity InterestRateEntity)
        {
            throw new NotImplementedException();
        }
    }
}
