/*
 * Writes history records, either one at a time or as a batch, through a repository on the shared
 * unit of work taken from UnitOfWorkOBJ._unitOfWork. It saves after each call, and it offers no
 * read, update or delete.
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
    public class C10001_HistoryDetailsServices : IHistoryDetailsServices
    {

        private readonly UnitOfWork _unitOfWork;
        public C10001_HistoryDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
       
        public string CreateHistoryDetails(C10001_HistoryDetailsEntity HistoryDetailsEntity)
        {

            // Copies the nine listed fields by hand, so this overload does not store properties
            // outside that list.
            var HistoryDetails = new
            C10001_HistoryDetails
            {
                CompanyId = HistoryDetailsEntity.CompanyId,
                TransType = HistoryDetailsEntity.TransType,
                UserId=HistoryDetailsEntity.UserId,
                TransId=HistoryDetailsEntity.TransId,
                ModifiedDate=HistoryDetailsEntity.ModifiedDate,
                Type = HistoryDetailsEntity.Type,
                TransactionType = HistoryDetailsEntity.TransactionType,
                VSeries= HistoryDetailsEntity.VSeries,
                VNumber= HistoryDetailsEntity.VNumber, 
                                                
                
            };
            _unitOfWork.C10001_HistoryDetailsDetailRepository.Insert(HistoryDetails);
            _unitOfWork.Save();
            // Returns the TransType that was passed in, not a generated key.
            return HistoryDetails.TransType;
        }
        public bool CreateHistoryDetails(List<C10001_HistoryDetailsEntity> lstHistoryDetailsEntity)
        {
            // A null list makes ToList throw; an empty one skips mapping and saving, and true is
            // returned either way.
            var HistoryDetailsEntity = lstHistoryDetailsEntity.ToList();
            if (HistoryDetailsEntity.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // The batch path copies every property whose name matches, not only the nine
                    // fields the single-record overload lists.
                    cfg.CreateMap<C10001_HistoryDetailsEntity, C10001_HistoryDetails>();
                });
                var mapper = config.CreateMapper();
                var lstHistoryDetails = mapper.Map<List<C10001_HistoryDetailsEntity>, List<C10001_HistoryDetails>>(HistoryDetailsEntity);

                _unitOfWork.C10001_HistoryDetailsDetailRepository.InsertMultiple(lstHistoryDetails);
                _unitOfWork.Save();
            }
            return true;
        }
    }
}
