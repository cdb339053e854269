/*
 * Stores, clears and lists hidden module records through the repository on the unit of work,
 * saving after each change and mapping stored rows to entity objects with AutoMapper when reading.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
    public class CHideModuleDetailServices : IHideModuleDetailServices
    {

        private readonly UnitOfWork _unitOfWork;
        public CHideModuleDetailServices()
        {
            // Takes the unit of work held by UnitOfWorkOBJ instead of constructing one.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;        
        }
        /// <summary>
        /// Create HideModuleDetails
        /// </summary>
        /// <param name="HideModuleDetailsEntity"></param>
        /// <returns></returns>
        public string CreateHideModuleDetails(HideModuleDetailEntity HideModuleDetailsEntity)
        {
            // Only ModuleName is copied from the incoming entity, and the new row is inserted and
            // saved right away.
            HideModuleDetail objModuleDetail = new HideModuleDetail()
            {
                ModuleName = HideModuleDetailsEntity.ModuleName,
            };
            _unitOfWork.HideModuleDetailRepository.Insert(objModuleDetail);
            _unitOfWork.Save();
            return objModuleDetail.ToString();
        }       
        public bool DeleteHideModuleDetails()
        {
           
            bool outCome = false;
            // Removes every stored record in one call and saves. The result is true whenever
            // GetAll returned a non-null sequence, even if that sequence was empty.
            var hideModuleDetails = _unitOfWork.HideModuleDetailRepository.GetAll();
            if (hideModuleDetails != null)
            {
                _unitOfWork.HideModuleDetailRepository.Deletemuliple(hideModuleDetails);
                _unitOfWork.Save();
                outCome = true;
            }
                return outCome;
        }
        /// <summary>
        /// Get All HideModuleDetails List
        /// </summary>
        /// <returns></returns>
        public IEnumerable<HideModuleDetailEntity> GetAllHideModuleDetails()
        {
            // The rows are materialised first so that Any and the mapping work on one list. An
            // empty table yields null rather than an empty list, so callers must check for null.
            var data = _unitOfWork.HideModuleDetailRepository.GetAll().ToList();
            if (data.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<HideModuleDetail, HideModuleDetailEntity>().ReverseMap())
                .CreateMapper().Map<List<HideModuleDetail>, List<HideModuleDetailEntity>>(data);
            }
            else
                return null;

        }        

    }
}
