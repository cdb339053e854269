/*
 * Saves, clears and reads denomination detail rows, mapping service entities to DataModel rows and
 * back with AutoMapper configurations built inside each method. The unit of work read in the
 * constructor carries every repository call, and each write ends with Save. Deletion takes the
 * whole table, and the readers return null instead of an empty list.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using DataModel;
using Resolver;
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services.Services.Finance
{
    public class C13001_DenominationDetailsServices : I13001_DenominationDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_DenominationDetailsServices()
        {
            // Read once at construction; the repository and Save calls below all go through it.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public bool CreateDenominationDetailsList(List<C13001_DenominationDetailsEntity> lstDenominationDetailsEntity)
        {
            List<C13001_DenominationDetailsEntity> lstDenominationDetails = lstDenominationDetailsEntity.ToList<C13001_DenominationDetailsEntity>();
            // Empty input saves nothing and still returns true; a null list makes ToList throw
            // ArgumentNullException before this check.
            if (lstDenominationDetails.Any())
            {
                List<DataModel.C13001_DenominationDetails> _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_DenominationDetailsEntity, DataModel.C13001_DenominationDetails>(); }).CreateMapper().Map<List<C13001_DenominationDetailsEntity>, List<DataModel.C13001_DenominationDetails>>(lstDenominationDetails);
                _unitOfWork.C13001_DenominationDetailsRepository.InsertMultiple(_mapData);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteDenominationDetails()
        {
            bool flag = false;
            // No filter is applied here: GetAll hands every stored row to Deletemuliple, so this
            // clears the whole table.
            var data = _unitOfWork.C13001_DenominationDetailsRepository.GetAll();
            if (data != null)
            {
                _unitOfWork.C13001_DenominationDetailsRepository.Deletemuliple(data);
                _unitOfWork.Save();
                flag = true;
            }
            return flag;
        }
        public IEnumerable<C13001_DenominationDetailsEntity> GetAllDenominationDetails()
        {
            List<DataModel.C13001_DenominationDetails> list = _unitOfWork.C13001_DenominationDetailsRepository.GetAll().ToList();
            if (list.Any())
            {
                var mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DenominationDetails, C13001_DenominationDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DenominationDetails>, List<C13001_DenominationDetailsEntity>>(list);
                return mapData;
            }
            // An empty table gives null, so callers must check before enumerating.
            return null;
        }
        public IEnumerable<C13001_DenominationDetailsEntity> GetDenominationDetails(DateTime dtDate)
        {
            // Only rows with Status set to true are read and mapped; when none match, null is
            // returned.
            List<DataModel.C13001_DenominationDetails> lstC13001_DenominationDetails = _unitOfWork.C13001_DenominationDetailsRepository.GetMany(p => p.Status == true).ToList();
            if (lstC13001_DenominationDetails.Any())
            {
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DenominationDetails, C13001_DenominationDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DenominationDetails>, List<C13001_DenominationDetailsEntity>>(lstC13001_DenominationDetails);
                return _mapData;
            }
            return null;
        }
    }
}
