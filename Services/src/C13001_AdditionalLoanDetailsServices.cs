/*
 * Moves additional-loan rows between the Entities types that callers use and the DataModel rows
 * stored through the shared unit of work's C13001_AdditionalLoanDetailsRepository. Writes either
 * copy fields by hand or map them with an AutoMapper configuration built inside the call. They
 * then hand the models to the repository and call Save once. Reads fetch rows by TransId, by key
 * or in full, map them back to entities, and return null rather than an empty sequence when
 * nothing matches. Updates load the stored row by key first and copy the entity onto it, so a
 * missing row makes them return false.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C13001_AdditionalLoanDetailsServices : I13001_AdditionalLoanDetailsServices
    {
        /// <summary>
        /// Set once in the constructor, and used by every method for both repository access and
        /// Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_AdditionalLoanDetailsServices()
        {
            // Takes whatever instance the static UnitOfWorkOBJ._unitOfWork holds at construction,
            // and keeps it for the lifetime of the service.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAdditionalLoanDetails(C13001_AdditionalLoanDetailsEntity C13001_AdditionalLoanDetails)
        {
            // Only the seventeen properties listed here are copied. Any model property not listed
            // keeps its default value.
            C13001_AdditionalLoanDetails gt = new C13001_AdditionalLoanDetails
            {
                TransId = C13001_AdditionalLoanDetails.TransId,
                AccountNo = C13001_AdditionalLoanDetails.AccountNo,
                Name = C13001_AdditionalLoanDetails.Name,
                AccountType = C13001_AdditionalLoanDetails.AccountType,
                Amount = C13001_AdditionalLoanDetails.Amount,
                LoanDate = C13001_AdditionalLoanDetails.LoanDate,
                EligibleAmount = C13001_AdditionalLoanDetails.EligibleAmount,
                EMIType = C13001_AdditionalLoanDetails.EMIType,
                EMI = C13001_AdditionalLoanDetails.EMI,
                EMIDate = C13001_AdditionalLoanDetails.EMIDate,
                RoundOffEMI = C13001_AdditionalLoanDetails.RoundOffEMI,
                Tenure = C13001_AdditionalLoanDetails.Tenure,
                InterestType = C13001_AdditionalLoanDetails.InterestType,
                InterestRate = C13001_AdditionalLoanDetails.InterestRate,
                IRR = C13001_AdditionalLoanDetails.IRR,
                EMIBalance = C13001_AdditionalLoanDetails.EMIBalance,
                BalanceAmount = C13001_AdditionalLoanDetails.BalanceAmount,
            };
            _unitOfWork.C13001_AdditionalLoanDetailsRepository.Insert(gt);
            _unitOfWork.Save();
            // Read from the inserted model after Save, so the caller gets back the TransId that
            // the row was saved with.
            return gt.TransId;
        }

        public bool CreateAdditionalLoanDetails(List<C13001_AdditionalLoanDetailsEntity> lstAdditionalLoanDetails)
        {
            // ToList copies the input into a new list, and a null argument throws here. An empty
            // list skips all the work and still returns true.
            List<C13001_AdditionalLoanDetailsEntity> lstAdditionalLoanDetailsent = lstAdditionalLoanDetails.ToList();
            if (lstAdditionalLoanDetailsent.Any())
            {
                // AutoMapper pairs properties by name, so every entity property whose name matches
                // a model property is copied. The configuration is built anew on each call.
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_AdditionalLoanDetailsEntity, C13001_AdditionalLoanDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var lstModels = iMapper.Map<List<C13001_AdditionalLoanDetailsEntity>, List<C13001_AdditionalLoanDetails>>(lstAdditionalLoanDetailsent);

                // All mapped rows go in with one InsertMultiple call and are committed by the
                // single Save that follows.
                _unitOfWork.C13001_AdditionalLoanDetailsRepository.InsertMultiple(lstModels);

                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAdditionalLoantDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is turned away here. Any other value, null included, goes on
            // to the query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_AdditionalLoanDetailsRepository.GetMany(p => p.TransId == TransId);
                // The check is for null only, so a non-null but empty result still reaches
                // Deletemuliple and Save, and the method returns true.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_AdditionalLoanDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    result = true;
                }                
            }
            return result;
        }

        public IEnumerable<C13001_AdditionalLoanDetailsEntity> GeAdditionalLoanDetails(string TransId)
        {
            // ToList runs the query once, so Any and the mapper work on the same loaded rows.
            // Every row sharing this TransId is returned.
            var C13001_AdditionalLoanDetails = _unitOfWork.C13001_AdditionalLoanDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_AdditionalLoanDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_AdditionalLoanDetails, C13001_AdditionalLoanDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_AdditionalLoanDetails>, List<C13001_AdditionalLoanDetailsEntity>>(C13001_AdditionalLoanDetails.ToList());
                return lstEntities;
            }
            // Callers get null, not an empty sequence, when no row has this TransId.
            return null;
        }

        public IEnumerable<C13001_AdditionalLoanDetailsEntity> GetAllAdditionalLoanDetails()
        {
            // Loads the whole table into memory before mapping. An empty table yields null below.
            var C13001_AdditionalLoanDetails = _unitOfWork.C13001_AdditionalLoanDetailsRepository.GetAll().ToList();
            if (C13001_AdditionalLoanDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_AdditionalLoanDetails, C13001_AdditionalLoanDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_AdditionalLoanDetails>, List<C13001_AdditionalLoanDetailsEntity>>(C13001_AdditionalLoanDetails);
                return lstEntities;
            }
            return null;
        }

        public C13001_AdditionalLoanDetailsEntity GetAdditionalLoanDetailsById(string TransId)
        {
            // GetByID looks the row up by its key using the given string. The row is mapped only
            // when one is found; otherwise the method returns null.
            var objDetails = _unitOfWork.C13001_AdditionalLoanDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AdditionalLoanDetails, C13001_AdditionalLoanDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AdditionalLoanDetails, C13001_AdditionalLoanDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateAdditionalLoanDetails(string CompanyId, C13001_AdditionalLoanDetailsEntity AdditionalLoanDetailsentity)
        {
            bool result = false;
            if (AdditionalLoanDetailsentity != null)
            {
                // The stored row is looked up with the key passed as CompanyId. Nothing in the
                // entity is used to pick it.
                var objDetails = _unitOfWork.C13001_AdditionalLoanDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AdditionalLoanDetailsEntity, DataModel.C13001_AdditionalLoanDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto an existing destination writes the entity's matching properties
                    // onto the loaded row in place. Null or default values in the entity overwrite
                    // the stored values, so the caller has to send a fully filled entity.
                    mapper.Map(AdditionalLoanDetailsentity, objDetails);
                    _unitOfWork.C13001_AdditionalLoanDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False means either the entity was null or no row exists for that key. True means
            // Update and Save both ran.
            return result;
        }
    }
}
