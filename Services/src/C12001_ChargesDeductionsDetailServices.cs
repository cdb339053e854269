/*
 * Creates, deletes, reads and updates charges-and-deductions detail rows through a repository on a
 * unit of work, converting between the Entities type callers use and the DataModel type the
 * repository stores. Writes copy fields by hand or map them with an AutoMapper configuration built
 * inside each call, and each write ends with Save on the same unit of work. GetMany filters rows
 * by TransId and can return several, while GetByID fetches one by key. Reads return null, not an
 * empty collection, when nothing is found.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C12001_ChargesDeductionsDetailServices : I12001_ChargesDeductionsDetailServices
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ when the service is constructed instead of being passed in, so
        /// the repository used and the object Save is called on both come from there.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_ChargesDeductionsDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        ///  This method is use to create C12001_ChargesDeductionsDetails
        /// </summary>        
        /// <param name="chargesDeductionsDetailsEntity"></param>
        /// <returns></returns>
        public string CreatChargesDeductionDetails(C12001_ChargesDeductionsDetailsEntity chargesDeductionsDetailsEntity)
        {
            // Copies each column by hand, so a property added to both types is not stored until it
            // is listed here; the method returns the TransId the caller supplied, not a generated
            // value.
            var C12001_ChargesDeductionsDetails = new DataModel.C12001_ChargesDeductionsDetails
            {
                TransId = chargesDeductionsDetailsEntity.TransId,
                RowId =chargesDeductionsDetailsEntity.RowId,
                Account = chargesDeductionsDetailsEntity.Account,
                  Charges =chargesDeductionsDetailsEntity.Charges,
               Deductions = chargesDeductionsDetailsEntity.Deductions,
               Net = chargesDeductionsDetailsEntity.Net,
                Tax = chargesDeductionsDetailsEntity.Tax,
                Inclusive = chargesDeductionsDetailsEntity.Inclusive,
                InclusiveAmount =chargesDeductionsDetailsEntity.InclusiveAmount
            };

            _unitOfWork.C12001_ChargesDeductionsDetailsRepository.Insert(C12001_ChargesDeductionsDetails);
            _unitOfWork.Save();
            return C12001_ChargesDeductionsDetails.TransId;
        }


        /// <summary>
        /// This Method is Used to Add Multiple C12001_ChargesDeductionsDetails
        /// </summary>
        /// <param name="lstchargesDeductionsDetailsEntity"></param>
        /// <returns></returns>
        public bool CreatChargesDeductionDetails(List<C12001_ChargesDeductionsDetailsEntity> lstchargesDeductionsDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null list; otherwise it copies the list,
            // and the caller's list is not read after this line.
            List<C12001_ChargesDeductionsDetailsEntity> lstchargesDeductionsDetailsEntity1 = lstchargesDeductionsDetailsEntity.ToList();

            // An empty list skips mapping and saving but still returns true, so true does not mean
            // anything was inserted; three entities, for example, become three mapped rows passed
            // to one InsertMultiple and one Save.
            if (lstchargesDeductionsDetailsEntity1.Any())
            {
                // A new mapper configuration is built on each call, matching properties by name
                // from the entity type to the data type.
                var C12001_ChargesDeductionsDetails = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C12001_ChargesDeductionsDetailsEntity, DataModel.C12001_ChargesDeductionsDetails>();
                }).CreateMapper().Map<List<C12001_ChargesDeductionsDetailsEntity>, List<DataModel.C12001_ChargesDeductionsDetails>>(lstchargesDeductionsDetailsEntity1);
                _unitOfWork.C12001_ChargesDeductionsDetailsRepository.InsertMultiple(C12001_ChargesDeductionsDetails);
                _unitOfWork.Save();
            }
            return true;
        }


        /// <summary>
        /// This method is use to delete C12001_ChargesDeductionsDetails details
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public bool DeleteChargesDeductionDetails(string TransId)
        {
            bool Result = false;
            // Only the empty string is turned away; a null TransId passes this check and goes into
            // the filter.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C12001_ChargesDeductionsDetails> chargesDeductionsDetails = _unitOfWork.C12001_ChargesDeductionsDetailsRepository.GetMany(p => p.TransId == TransId);
                // This tests for null, not for no matches, so a non-null empty result still goes
                // through Deletemuliple and Save and returns true.
                if (chargesDeductionsDetails != null)
                {
                    _unitOfWork.C12001_ChargesDeductionsDetailsRepository.Deletemuliple(chargesDeductionsDetails);
                    _unitOfWork.Save();
                    Result = true;
                }
            }
            return Result;
        }


        /// <summary>
        /// This method is use to get all charges deduction details
        /// </summary>        
        /// <returns></returns>
        public IEnumerable<C12001_ChargesDeductionsDetailsEntity> GetAllChargesDeductionDetails()
        {
            List<DataModel.C12001_ChargesDeductionsDetails> C12001_ChargesDeductionsDetails = _unitOfWork.C12001_ChargesDeductionsDetailsRepository.GetAll().ToList();

            // With no rows the method returns null instead of an empty list, so callers must check
            // for null before enumerating.
            if (C12001_ChargesDeductionsDetails.Any())
            {
                var charDeduction = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.C12001_ChargesDeductionsDetails, C12001_ChargesDeductionsDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<DataModel.C12001_ChargesDeductionsDetails>, List<C12001_ChargesDeductionsDetailsEntity>>(C12001_ChargesDeductionsDetails);
                return charDeduction;
            }
            return null;
        }

        /// <summary>
        /// This method is use to get charge deductions By TransId
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public IEnumerable<C12001_ChargesDeductionsDetailsEntity> GetChargesDeductionDetails(string TransId)
        {
            // Same shape as GetAllChargesDeductionDetails but filtered on TransId; the second
            // ToList below copies the list again before mapping.
            List<DataModel.C12001_ChargesDeductionsDetails> C12001_ChargesDeductionsDetails = _unitOfWork.C12001_ChargesDeductionsDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C12001_ChargesDeductionsDetails.Any())
            {
                var chargeDeduction = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.C12001_ChargesDeductionsDetails, C12001_ChargesDeductionsDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<DataModel.C12001_ChargesDeductionsDetails>, List<C12001_ChargesDeductionsDetailsEntity>>(C12001_ChargesDeductionsDetails.ToList());

                return chargeDeduction;
            }
            return null;
        }

        /// <summary>
        /// Fetches a single row with GetByID, the repository's key lookup, unlike the TransId
        /// filter above, which can match several rows; returns null when no row is found.
        /// </summary>
        public C12001_ChargesDeductionsDetailsEntity GetChargesDeductionDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C12001_ChargesDeductionsDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C12001_ChargesDeductionsDetails, C12001_ChargesDeductionsDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C12001_ChargesDeductionsDetails, C12001_ChargesDeductionsDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Returns false when the entity is null or no row exists for the key passed as CompanyId;
        /// otherwise it loads that row, overwrites it and saves.
        /// </summary>
        public bool UpdateChargesDeductionDetails(string CompanyId, C12001_ChargesDeductionsDetailsEntity chargesDeductionsDetailsEntity)
        {
            bool result = false;
            if (chargesDeductionsDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C12001_ChargesDeductionsDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_ChargesDeductionsDetailsEntity, DataModel.C12001_ChargesDeductionsDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Map with a destination copies every same-named property of the entity onto
                    // the loaded object in place, TransId and RowId included, instead of creating
                    // a new object.
                    mapper.Map(chargesDeductionsDetailsEntity, objDetails);
                    _unitOfWork.C12001_ChargesDeductionsDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
