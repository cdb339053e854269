/*
 * Manages the schedule assigned to each account group, stored as C1001_AccountGroupScheduleDetails
 * rows holding GroupId and Schedule. Writes go through the repository and end with Save. Deletes
 * can clear the whole table or only the rows of given groups; the class has no update method, so
 * changing a row means deleting it and creating it again. Reads return every row mapped to
 * C1001_AccountGroupScheduleDetailsEntity, or null when the table is empty.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C1001_AccountGroupScheduleDetailsServices : IC1001_AccountGroupScheduleDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor and used by every method for repository
        /// access and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C1001_AccountGroupScheduleDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public bool CreateAccountGroupScheduleDetails(List<C1001_AccountGroupScheduleDetailsEntity> lstAAccountGroupScheduleDetailsEntity)
        {
            var lstC1001_AccountGroupScheduleDetailsEntity = lstAAccountGroupScheduleDetailsEntity.ToList();
            // Empty input means no insert and no Save, yet the result is still true.
            if (lstC1001_AccountGroupScheduleDetailsEntity.Any())
            {
                var List = new MapperConfiguration(cfg => cfg.CreateMap<C1001_AccountGroupScheduleDetailsEntity, C1001_AccountGroupScheduleDetails>()).CreateMapper()
                .Map<List<C1001_AccountGroupScheduleDetailsEntity>, List<C1001_AccountGroupScheduleDetails>>(lstC1001_AccountGroupScheduleDetailsEntity);
                _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.InsertMultiple(List);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Only GroupId and Schedule are copied; the returned string is the row object's ToString()
        /// result, not one of its fields.
        /// </summary>
        public string CreateAccountGroupScheduleDetails(C1001_AccountGroupScheduleDetailsEntity AccountGroupScheduleDetailsEntity)
        {
            C1001_AccountGroupScheduleDetails Entity = new C1001_AccountGroupScheduleDetails()
            {
                GroupId = AccountGroupScheduleDetailsEntity.GroupId,
                Schedule = AccountGroupScheduleDetailsEntity.Schedule
            };
            _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.Insert(Entity);
            _unitOfWork.Save();
            return Entity.ToString();
        }

        public bool DeleteAccountGroupScheduleDetails()
        {
            bool isDeleted = false;
            // GetAll selects every row, so this clears the whole table; it reports true whenever
            // the repository returns a non-null collection.
            var lstAccountGroupScheduleDetails = _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.GetAll();
            if (lstAccountGroupScheduleDetails != null)
            { _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.Deletemuliple(lstAccountGroupScheduleDetails); _unitOfWork.Save(); isDeleted = true; }
            return isDeleted;
        }

        public bool DeleteAccountGroupScheduleDetails(List<string> lstAccGroups)
        {
            bool isDeleted = false;
            // A row is chosen when its GroupId is in lstAccGroups; for example, groups A and B
            // remove the rows for A and B and leave those for C. An empty list matches nothing,
            // but isDeleted is still set if GetMany returns non-null.
            var lstAccountGroupScheduleDetails = _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.GetMany(p => lstAccGroups.Contains(p.GroupId));
            if (lstAccountGroupScheduleDetails != null)
            { _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.Deletemuliple(lstAccountGroupScheduleDetails); _unitOfWork.Save(); isDeleted = true; }
            return isDeleted;
        }

        public IEnumerable<C1001_AccountGroupScheduleDetailsEntity> GetAllAccountGroupScheduleDetails()
        {
            var lstAccountGroupScheduleDetails = _unitOfWork.C1001_AccountGroupScheduleDetailsRepository.GetAll().ToList();
            // An empty table gives null rather than an empty list.
            if (lstAccountGroupScheduleDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C1001_AccountGroupScheduleDetails, C1001_AccountGroupScheduleDetailsEntity>().ReverseMap()).CreateMapper()
                .Map<List<C1001_AccountGroupScheduleDetails>, List<C1001_AccountGroupScheduleDetailsEntity>>(lstAccountGroupScheduleDetails);
            }
            return null;
        }

        /// <summary>
        /// Gives the same result as GetAllAccountGroupScheduleDetails, including null for an empty
        /// table.
        /// </summary>
        public IEnumerable<C1001_AccountGroupScheduleDetailsEntity> GetAccountGroupScheduleDetails()
        {
            return GetAllAccountGroupScheduleDetails();
        }
    }
}
