/*
 * Handles C13001_LoanReceivedDetails rows: bulk and single insert, reads by table, by TransId and
 * by key, delete by TransId, and update by key. Entities are converted to DataModel rows either by
 * hand or by AutoMapper's same-name convention, with a new mapper configuration built inside each
 * call that maps. All repository access goes through the unit of work taken from a static member
 * in the constructor. Each changing call is followed at once by Save.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
   public class C13001_LoanReceivedServiceDetails:I13001_LoanReceivedDetails
    {

        private readonly UnitOfWork _unitOfWork;


        public C13001_LoanReceivedServiceDetails()
        {
            // This copies the reference held by the static UnitOfWorkOBJ._unitOfWork at
            // construction, so each instance shares that object with the other services that read
            // it.
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// Maps the list with AutoMapper and inserts it with a single Save. An empty list skips
        /// both steps, but the method still returns true.
        /// </summary>
        public bool CreateLoanReceivedDetails(List<C13001_LoanReceivedDetailsEntity> lstLoanOtherDetails)

        {
            var CompVals = lstLoanOtherDetails.ToList();
            if (CompVals.Any())
            {
                var dataModel = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanReceivedDetailsEntity, C13001_LoanReceivedDetails>();
                }).CreateMapper().Map<List<C13001_LoanReceivedDetailsEntity>, List<C13001_LoanReceivedDetails>>(CompVals);

                _unitOfWork.C13001_LoanReceivedDetailsRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();
            }
            return true;

        }

        /// <summary>
        /// The single-row overload builds the DataModel object from an explicit initializer, so
        /// only the properties named there are copied from the entity. It returns the entity's own
        /// TransId after saving.
        /// </summary>
        public string CreateLoanReceivedDetails(C13001_LoanReceivedDetailsEntity LoanOtherDetailsEntity)
        {
            C13001_LoanReceivedDetails c13001_LoanOtherDetails = new C13001_LoanReceivedDetails()
            {
                TransId = LoanOtherDetailsEntity.TransId,
                FristEMIDate = LoanOtherDetailsEntity.FristEMIDate,
                Creditor = LoanOtherDetailsEntity.Creditor,
                AccountNo = LoanOtherDetailsEntity.AccountNo,
                LoanPercentage = LoanOtherDetailsEntity.LoanPercentage,
                LoanEndDate = LoanOtherDetailsEntity.LoanEndDate,
                Route = LoanOtherDetailsEntity.Route,
                InterestRate = LoanOtherDetailsEntity.InterestRate,
               


            };

            _unitOfWork.C13001_LoanReceivedDetailsRepository.Insert(c13001_LoanOtherDetails);
            _unitOfWork.Save();

            return c13001_LoanOtherDetails.TransId;
        }

        public bool DeleteLoanReceivedDetails(string Id)
        {
            bool retVal = false;
            if (Id != string.Empty)
            {
                // Deletes by transaction id. Every row whose TransId equals Id is selected, and an
                // empty Id returns false before any query runs.
                var storedRows = _unitOfWork.C13001_LoanReceivedDetailsRepository.GetMany(p => p.TransId == Id);
                if (storedRows != null)
                {
                    _unitOfWork.C13001_LoanReceivedDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    retVal = true;
                }
            }

            return retVal;
        }


        /// <summary>
        /// Reads all rows into a list first. This lets Any() decide between returning the mapped
        /// list and returning null for an empty table.
        /// </summary>
        public IEnumerable<C13001_LoanReceivedDetailsEntity> GetAllLoanReceivedDetails()
        {
            var CompVals = _unitOfWork.C13001_LoanReceivedDetailsRepository.GetAll().ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanReceivedDetails, C13001_LoanReceivedDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanReceivedDetails>, List<C13001_LoanReceivedDetailsEntity>>(CompVals);
            }
            else
            {

                return null;
            }
        }

        public IEnumerable<C13001_LoanReceivedDetailsEntity> GetLoanReceivedDetails(string TransId)
        {
            var CompVals = _unitOfWork.C13001_LoanReceivedDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanReceivedDetails, C13001_LoanReceivedDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanReceivedDetails>, List<C13001_LoanReceivedDetailsEntity>>(CompVals.ToList());
            }
            else
            {

                return null;
            }
        }


        /// <summary>
        /// Looks up one row by key. If GetByID returns null, the method returns null and no mapper
        /// is built.
        /// </summary>
        public C13001_LoanReceivedDetailsEntity GetLoanReceivedDetailsById(string Id)
        {
            var CompVals = _unitOfWork.C13001_LoanReceivedDetailsRepository.GetByID(Id);
            if (CompVals != null)
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanReceivedDetails, C13001_LoanReceivedDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<C13001_LoanReceivedDetails, C13001_LoanReceivedDetailsEntity>(CompVals);
            }
            else
            {

                return null;
            }

        }

        /// <summary>
        /// Overwrites the row found by the first argument with the entity's values. It returns
        /// false when the entity is null or the key has no row, and true once Update and Save have
        /// run.
        /// </summary>
        public bool UpdateLoanReceivedDetails(string CompanyId, C13001_LoanReceivedDetailsEntity LoanOtherDetailsEntity)
        {
            bool result = false;
            if (LoanOtherDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanReceivedDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanReceivedDetailsEntity, DataModel.C13001_LoanReceivedDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // AutoMapper writes the entity's name-matched properties into the existing
                    // objDetails instance, so that loaded object is the one passed to Update.
                    mapper.Map(LoanOtherDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanReceivedDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
