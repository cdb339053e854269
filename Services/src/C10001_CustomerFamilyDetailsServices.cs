/*
 * Stores, reads, updates and deletes customer family-member rows, converting between the
 * C10001_CustomerFamilyDetailsEntity objects that callers use and the C10001_CustomerFamilyDetails
 * rows of the data layer. Every write goes through a repository on the shared unit of work and
 * calls Save straight away, so each call commits as soon as it runs. The single insert copies
 * fields by hand. The list insert, the reads and the update build an AutoMapper configuration
 * inside the method and rely on matching property names. Reads return null instead of an empty
 * collection when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Family members are stored against the customer's MasterName, which serves as the grouping
    /// key.
    /// </summary>
    public class C10001_CustomerFamilyDetailsServices : ICustomerFamilyDetailsServices
    {
        /// <summary>
        /// Set once from the static UnitOfWorkOBJ holder, so this service uses the same
        /// repositories and pending changes as every other service that reads that field.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_CustomerFamilyDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Builds the row by copying eight fields by hand, so a property added to both types is not
        /// stored here until it is listed too; the list overload below maps by name instead.
        /// </summary>
        public string CreateCustomerFamilyDetail(C10001_CustomerFamilyDetailsEntity CustomerFamilyDetailsEntity)
        {
            // CompanyId and RowId are taken from the caller; nothing here assigns them.
            C10001_CustomerFamilyDetails _objE = new C10001_CustomerFamilyDetails
            {
                MasterName = CustomerFamilyDetailsEntity.MasterName,
                MasterType = CustomerFamilyDetailsEntity.MasterType,
                Name = CustomerFamilyDetailsEntity.Name,
                Relation = CustomerFamilyDetailsEntity.Relation,
                Age = CustomerFamilyDetailsEntity.Age,
                DateOfBirth = CustomerFamilyDetailsEntity.DateOfBirth,
                CompanyId = CustomerFamilyDetailsEntity.CompanyId,
                RowId = CustomerFamilyDetailsEntity.RowId
            };
            _unitOfWork.C10001_CustomerFamilyDetailsRepository.Insert(_objE);
            // Save runs right after the insert, so the row is committed before the method returns
            // rather than being batched with later calls.
            _unitOfWork.Save();
            // Returns the customer MasterName, not an identifier for the new family row.
            return _objE.MasterName;
        }

        /// <summary>
        /// An empty list still returns true, with nothing saved.
        /// </summary>
        public bool CreateCustomerFamilyDetail(List<C10001_CustomerFamilyDetailsEntity> lstCustomerFamilyDetailsEntity)
        {
            // ToList on a null list throws ArgumentNullException before any mapping or saving; a
            // non-null list is copied so the mapper receives a concrete List.
            var searchResults = lstCustomerFamilyDetailsEntity.ToList();
            if (searchResults.Any())
            {
                var _customerDetailsentityToDataModelMapper = new MapperConfiguration(cfg => cfg.CreateMap<C10001_CustomerFamilyDetailsEntity, C10001_CustomerFamilyDetails>()).CreateMapper();

                // Rows are mapped in order and handed to InsertMultiple together, so three
                // entities become three rows committed by the single Save below.
                var _iEnumerableDataModel = _customerDetailsentityToDataModelMapper.Map<List<C10001_CustomerFamilyDetailsEntity>, List<C10001_CustomerFamilyDetails>>(searchResults);
                _unitOfWork.C10001_CustomerFamilyDetailsRepository.InsertMultiple(_iEnumerableDataModel);
                _unitOfWork.Save();
            }
            return true;

        }

        public bool DeleteCustomerFamilyDetails(string MasterName)
        {
            // Stays false only when MasterName is exactly empty: "" returns false without a query,
            // while any other value reaches Save and returns true.
            var result = false;

            // Only the exact empty string is blocked; null MasterName is passed to the query.
            if (MasterName != string.Empty)
            {
                // Deletes every family member of the customer across all companies, because
                // CompanyId is not part of the filter.
                var model = _unitOfWork.C10001_CustomerFamilyDetailsRepository.GetMany(x => x.MasterName == MasterName);

                // True is returned even if the customer had no family rows.
                if (model != null)
                {
                    // All matched rows go to one Deletemuliple call and one Save, so the
                    // customer's family rows are removed together.
                    _unitOfWork.C10001_CustomerFamilyDetailsRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }

            return result;
        }

        public IEnumerable<C10001_CustomerFamilyDetailsEntity> GetAllCustomerFamilyDetails()
        {
            // The whole table is loaded into memory with ToList before mapping, so the cost grows
            // with every stored family row.
            var searchResults = _unitOfWork.C10001_CustomerFamilyDetailsRepository.GetAll().ToList();
            if (searchResults.Any())
            {
                var _customerDetailsDataModelToentityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C10001_CustomerFamilyDetails, C10001_CustomerFamilyDetailsEntity>().ReverseMap()).CreateMapper();

                return _customerDetailsDataModelToentityMapper.Map<List<C10001_CustomerFamilyDetails>, List<C10001_CustomerFamilyDetailsEntity>>(searchResults);
            }
            // An empty table yields null, not an empty list.
            return null;
        }

        public IEnumerable<C10001_CustomerFamilyDetailsEntity> GetCustomerFamilyDetails(string MasterName)
        {
            // The match is on MasterName alone, so customers with the same name in different
            // companies are returned together.
            var searchResults = _unitOfWork.C10001_CustomerFamilyDetailsRepository.GetMany(x => x.MasterName == MasterName).ToList();
            if (searchResults.Any())
            {
                var _customerEntityDetailsDataModelToentityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C10001_CustomerFamilyDetails, C10001_CustomerFamilyDetailsEntity>().ReverseMap()).CreateMapper();
                // Each matched row maps to one entity with the same property values, in the order
                // the query returned them.
                return _customerEntityDetailsDataModelToentityMapper.Map<List<C10001_CustomerFamilyDetails>, List<C10001_CustomerFamilyDetailsEntity>>(searchResults.ToList());
            }
            return null;
        }

        /// <summary>
        /// Looks up a single row through the repository's GetByID with the given string and returns
        /// null when nothing is found.
        /// </summary>
        public C10001_CustomerFamilyDetailsEntity GetCustomerFamilyDetailById(string Id)
        {
            var objDetails = _unitOfWork.C10001_CustomerFamilyDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_CustomerFamilyDetails, C10001_CustomerFamilyDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_CustomerFamilyDetails, C10001_CustomerFamilyDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateCustomerFamilyDetails(string CompanyId, C10001_CustomerFamilyDetailsEntity CustomerFamilyDetailsEntity)
        {
            bool result = false;
            if (CustomerFamilyDetailsEntity != null)
            {
                // The row to change is found by passing the first argument to GetByID, not by any
                // key on the entity, so the caller must supply the value that lookup expects.
                var objDetails = _unitOfWork.C10001_CustomerFamilyDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_CustomerFamilyDetailsEntity, DataModel.C10001_CustomerFamilyDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // AutoMapper copies every same-named property from the entity onto the loaded
                    // row, so properties left null on the entity become null on the row before
                    // Update and Save.
                    mapper.Map(CustomerFamilyDetailsEntity, objDetails);
                    _unitOfWork.C10001_CustomerFamilyDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False means either the entity was null or GetByID found no row, and nothing is
            // written in either case.
            return result;
        }
    }
}
