/*
 * Creates, deletes, reads and updates inventory additional-detail rows through a repository on a
 * unit of work, converting between the Entities type and the DataModel type the repository stores.
 * The single-row create copies fields by hand, and the other methods use an AutoMapper
 * configuration built inside each call. Every write calls Save on the same unit of work. Lookups
 * either filter by TransId through GetMany, which may match several rows, or fetch one row by key
 * through GetByID. Reads return null when nothing matches.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C12001_InventoryAdditionalDetailServices : I12001_InventoryAdditionalDetailServices
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ at construction instead of being injected, so the repository and
        /// the Save target both come from that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_InventoryAdditionalDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        ///  This method is use to create C12001_InventoryAdditionalDetails
        /// </summary>        
        /// <param name="invetoryAdditionalDetailsEntity"></param>
        /// <returns></returns>
        public string CreatInvetoryAdditionalDetails(C12001_InventoryAdditionalDetailsEntity invetoryAdditionalDetailsEntity)
        {
            // Lists Brand, Colour, IMEI, Sizes, BillType, PaymentType, TransId and RowId
            // explicitly, so any further property must be added here to be stored.
            var InventoryAdditionalDetails = new DataModel.C12001_InventoryAdditionalDetails
            {
                TransId = invetoryAdditionalDetailsEntity.TransId,
                Brand = invetoryAdditionalDetailsEntity.Brand,
                Colour = invetoryAdditionalDetailsEntity.Colour,
                IMEI = invetoryAdditionalDetailsEntity.IMEI,
                Sizes = invetoryAdditionalDetailsEntity.Sizes,
                BillType = invetoryAdditionalDetailsEntity.BillType,
                PaymentType = invetoryAdditionalDetailsEntity.PaymentType,
                RowId = invetoryAdditionalDetailsEntity.RowId
            };

            _unitOfWork.C12001_InventoryAdditionalDetailsRepository.Insert(InventoryAdditionalDetails);
            _unitOfWork.Save();
            // Returns the caller-supplied IMEI rather than TransId, so a caller that needs the
            // transaction key must keep its own copy.
            return InventoryAdditionalDetails.IMEI;
        }


        /// <summary>
        /// This Method is Used to Add Multiple C12001_InventoryAdditionalDetails
        /// </summary>
        /// <param name="lstinvetoryAdditionalDetailsEntity"></param>
        /// <returns></returns>
        public bool CreatInvetoryAdditionalDetails(List<C12001_InventoryAdditionalDetailsEntity> lstinvetoryAdditionalDetailsEntity)
        {
            // ToList throws ArgumentNullException for a null list and otherwise takes a copy of
            // the caller's list.
            List<C12001_InventoryAdditionalDetailsEntity> lstinvetoryAdditionalDetailsEntity1 = lstinvetoryAdditionalDetailsEntity.ToList();

            // An empty list does no mapping and no Save yet still returns true; a list of two
            // entities maps to two rows inserted by one InsertMultiple followed by one Save.
            if (lstinvetoryAdditionalDetailsEntity1.Any())
            {
                // The configuration is rebuilt on every call and matches properties by name from
                // entity to data type.
                var C12001_InventoryAdditionalDetails = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C12001_InventoryAdditionalDetailsEntity, DataModel.C12001_InventoryAdditionalDetails>();
                }).CreateMapper().Map<List<C12001_InventoryAdditionalDetailsEntity>, List<DataModel.C12001_InventoryAdditionalDetails>>(lstinvetoryAdditionalDetailsEntity1);
                _unitOfWork.C12001_InventoryAdditionalDetailsRepository.InsertMultiple(C12001_InventoryAdditionalDetails);
                _unitOfWork.Save();
            }
            // True comes back on every path that does not throw, so it signals only that no
            // exception occurred.
            return true;
        }


        /// <summary>
        /// This method is use to delete C12001_InventoryAdditionalDetails details
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public bool DeleteInvetoryAdditionalDetails(string TransId)
        {
            bool Result = false;
            // Only string.Empty is rejected; null passes and is compared inside the GetMany
            // filter.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C12001_InventoryAdditionalDetails> InventoryAdditionalDetails = _unitOfWork.C12001_InventoryAdditionalDetailsRepository.GetMany(p => p.TransId == TransId);
                // This tests for null, not for an empty result, so a non-null sequence with no
                // matches still reaches Deletemuliple and Save and the method returns true.
                if (InventoryAdditionalDetails != null)
                {
                    _unitOfWork.C12001_InventoryAdditionalDetailsRepository.Deletemuliple(InventoryAdditionalDetails);
                    _unitOfWork.Save();
                    Result = true;
                }
            }
            return Result;
        }


        /// <summary>
        /// This method is use to get all C12001_InventoryAdditionalDetails
        /// </summary>        
        /// <returns></returns>
        public IEnumerable<C12001_InventoryAdditionalDetailsEntity> GetAllInvetoryAdditionalDetails()
        {
            List<DataModel.C12001_InventoryAdditionalDetails> C12001_InventoryAdditionalDetails = _unitOfWork.C12001_InventoryAdditionalDetailsRepository.GetAll().ToList();

            // No rows gives null instead of an empty list; callers must test for null before
            // enumerating.
            if (C12001_InventoryAdditionalDetails.Any())
            {
                var allinventorydetails = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.C12001_InventoryAdditionalDetails, C12001_InventoryAdditionalDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<DataModel.C12001_InventoryAdditionalDetails>, List<C12001_InventoryAdditionalDetailsEntity>>(C12001_InventoryAdditionalDetails);
                return allinventorydetails;
            }
            return null;
        }

        /// <summary>
        /// This method is use to get C12001_InventoryAdditionalDetails By TransId
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public IEnumerable<C12001_InventoryAdditionalDetailsEntity> GetInvetoryAdditionalDetails(string TransId)
        {
            // Filters on TransId and, like the method above, returns null when nothing matches;
            // the ToList in the Map call copies the list a second time.
            List<DataModel.C12001_InventoryAdditionalDetails> C12001_InventoryAdditionalDetails = _unitOfWork.C12001_InventoryAdditionalDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C12001_InventoryAdditionalDetails.Any())
            {
                var lstEntities = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.C12001_InventoryAdditionalDetails, C12001_InventoryAdditionalDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<DataModel.C12001_InventoryAdditionalDetails>, List<C12001_InventoryAdditionalDetailsEntity>>(C12001_InventoryAdditionalDetails.ToList());

                return lstEntities;
            }
            return null;
        }

        /// <summary>
        /// Uses GetByID, a key lookup returning at most one row, and returns null when it finds
        /// none, unlike GetInvetoryAdditionalDetails, which filters by TransId.
        /// </summary>
        public C12001_InventoryAdditionalDetailsEntity GetInvetoryAdditionalDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C12001_InventoryAdditionalDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C12001_InventoryAdditionalDetails, C12001_InventoryAdditionalDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C12001_InventoryAdditionalDetails, C12001_InventoryAdditionalDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// False is returned for a null entity or when GetByID finds no row for the value passed as
        /// CompanyId; otherwise the row is overwritten, updated and saved.
        /// </summary>
        public bool UpdateInvetoryAdditionalDetails(string CompanyId, C12001_InventoryAdditionalDetailsEntity invetoryAdditionalDetailsEntity)
        {
            bool result = false;
            if (invetoryAdditionalDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C12001_InventoryAdditionalDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_InventoryAdditionalDetailsEntity, DataModel.C12001_InventoryAdditionalDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the existing object overwrites each same-named property in
                    // place, TransId, RowId and IMEI included, so the loaded instance is what
                    // Update receives.
                    mapper.Map(invetoryAdditionalDetailsEntity, objDetails);
                    _unitOfWork.C12001_InventoryAdditionalDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
