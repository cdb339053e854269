/*
 * Creates, reads, updates and deletes NOC detail rows, translating between the Entities DTO and
 * the DataModel row. The single insert copies eight fields by hand. Bulk inserts, reads and
 * updates use an AutoMapper mapping built afresh in each call, which matches properties by name.
 * Every write is followed by Save on the unit of work shared through UnitOfWorkOBJ, and the delete
 * removes a whole TransId group at once.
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
    /// No-dues certificate entries, grouped by TransId in the same way as daily collections.
    /// </summary>
    public class C12001_NOCDetailsServiceDetails : I12001_NOCDetailsServiceDetails
    {
        /// <summary>
        /// Set once in the constructor from the static UnitOfWorkOBJ field. All methods here read
        /// and save through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_NOCDetailsServiceDetails()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Inserts one entry and saves it right away; PendingAmount and PrincipleAmount are copied
        /// exactly as given.
        /// </summary>
        public string CreatNOCDetails(C12001_NOCDetailsEntity chargesDeductionsDetailsEntity)
        {
            // Properties not named in this initializer keep their defaults on the new row.
            var nocDetails = new C12001_NOCDetails
            {
                TransId = chargesDeductionsDetailsEntity.TransId,
                RowId = chargesDeductionsDetailsEntity.RowId,
                AccountNo = chargesDeductionsDetailsEntity.AccountNo,
                LoanType  = chargesDeductionsDetailsEntity.LoanType,
                Customer = chargesDeductionsDetailsEntity.Customer,
                BillRef = chargesDeductionsDetailsEntity.BillRef,
                PrincipleAmount = chargesDeductionsDetailsEntity.PrincipleAmount,
                 PendingAmount =  chargesDeductionsDetailsEntity.PendingAmount
                
            };
            _unitOfWork.C12001_NOCDetailsRepository.Insert(nocDetails);
            _unitOfWork.Save();
            // Returns the TransId of the new row, the key that GetNOCDetails and DeleteNOCDetails
            // select by.
            return nocDetails.TransId;
        }

        /// <summary>
        /// Bulk insert with a single save. An empty list writes nothing and still returns true.
        /// </summary>
        public bool CreatNOCDetails(List<C12001_NOCDetailsEntity> lstchargesDeductionsDetailsEntity)
        {
            var lstc12001_NOCDetailsEntity = lstchargesDeductionsDetailsEntity.ToList();
            if (lstc12001_NOCDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // Inserting only needs the entity-to-row direction, so no ReverseMap is
                    // registered here.
                    cfg.CreateMap<C12001_NOCDetailsEntity, C12001_NOCDetails>();
                }
                            );
                IMapper nocDetailsMapper = config.CreateMapper();
                // Each entity becomes a new row, property by property, with names matched.
                var mappedRows = nocDetailsMapper.Map<List<C12001_NOCDetailsEntity>, List<C12001_NOCDetails>>(lstc12001_NOCDetailsEntity);
                _unitOfWork.C12001_NOCDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes every row for the TransId in one Deletemuliple call followed by one save. An
        /// empty TransId returns false, and a TransId that matches nothing still returns true.
        /// </summary>
        public bool DeleteNOCDetails(string TransId)
        {
            var blnDeleted = false;
            if (TransId != string.Empty)
            {
                // GetMany matches every row of the TransId, so all of its entries are removed
                // together.
                var objc12001_NOCDetailsEntity = _unitOfWork.C12001_NOCDetailsRepository.GetMany(p => p.TransId == TransId);
                if (objc12001_NOCDetailsEntity != null)
                {
                    _unitOfWork.C12001_NOCDetailsRepository.Deletemuliple(objc12001_NOCDetailsEntity);
                    _unitOfWork.Save();

                    blnDeleted = true;
                }
            }
            return blnDeleted;
        }

        /// <summary>
        /// Returns null when there are no rows, never an empty sequence.
        /// </summary>
        public IEnumerable<C12001_NOCDetailsEntity> GetAllNOCDetails()
        {
            var lstc12001_NOCDetailsEntity = _unitOfWork.C12001_NOCDetailsRepository.GetAll().ToList();
            if (lstc12001_NOCDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap registers both directions, though only row-to-entity is used.
                    cfg.CreateMap<C12001_NOCDetails, C12001_NOCDetailsEntity>().ReverseMap();
                }
                        );
                IMapper nocDetailsMapper = config.CreateMapper();
                var lstEntities = nocDetailsMapper.Map<List<C12001_NOCDetails>, List<C12001_NOCDetailsEntity>>(lstc12001_NOCDetailsEntity);
                return lstEntities;
            }
            return null;
        }

        /// <summary>
        /// Null means no rows exist for this TransId.
        /// </summary>
        public IEnumerable<C12001_NOCDetailsEntity> GetNOCDetails(string TransId)
        {
            // Filters through GetMany rather than loading the whole table, then materialises the
            // result so Any and Map work on the same rows.
            var lstNOCDetails = _unitOfWork.C12001_NOCDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstNOCDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_NOCDetails, C12001_NOCDetailsEntity>().ReverseMap();
                }
                        );
                IMapper nocDetailsMapper = config.CreateMapper();
                var lstEntities = nocDetailsMapper.Map<List<C12001_NOCDetails>, List<C12001_NOCDetailsEntity>>(lstNOCDetails.ToList());
                return lstEntities;
            }
            return null;
        }

        /// <summary>
        /// Despite its name, TransId is passed to GetByID and matched against the primary key.
        /// Returns null when no row has that key.
        /// </summary>
        public C12001_NOCDetailsEntity GetNOCDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C12001_NOCDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C12001_NOCDetails, C12001_NOCDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C12001_NOCDetails, C12001_NOCDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Updates the row whose primary key equals CompanyId. Returns false when the entity is
        /// null or no such row exists.
        /// </summary>
        public bool UpdateNOCDetails(string CompanyId, C12001_NOCDetailsEntity chargesDeductionsDetailsEntity)
        {
            bool result = false;
            if (chargesDeductionsDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C12001_NOCDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_NOCDetailsEntity, DataModel.C12001_NOCDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites the loaded row's matching properties with the entity's values,
                    // nulls included, so PendingAmount and PrincipleAmount take exactly what is
                    // passed.
                    mapper.Map(chargesDeductionsDetailsEntity, objDetails);
                    // Update and Save commit the change at once.
                    _unitOfWork.C12001_NOCDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
