/*
 * Stores and reads ornament summary rows through a unit of work taken from the static field
 * UnitOfWorkOBJ._unitOfWork when the service is constructed. Writes either copy fields by hand or
 * let AutoMapper match property names from the Entities type onto the DataModel type, then insert
 * or update and call Save at once. Reads map DataModel rows back to Entities objects. List reads
 * return null rather than an empty list when nothing matches, so callers must test for null.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using System.Transactions;
using Entities;
using AutoMapper;
using DataModel.UnitOfWork;
using System.Data.SqlClient;

namespace Services
{
    public class C13001_LoanOrnamentsSummeryDetailsServices : I13001_LoanOrnamentsSummeryDetailsServices
    {
        /// <summary>
        /// Assigned once in the constructor from the static UnitOfWorkOBJ._unitOfWork and never
        /// created here, so its lifetime and disposal are handled outside this class.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_LoanOrnamentsSummeryDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the nine summary columns by hand, inserts the row and saves, then returns TransId
        /// read from the inserted object after Save.
        /// </summary>
        public string CreateOrnamentsSummeryDetails(C13001_LoanOrnamentsSummeryDetailsEntity OrnamentsSummeryDetailsEntity)
        {
            C13001_LoanOrnamentsSummeryDetails entity = new C13001_LoanOrnamentsSummeryDetails
            {
                TransId = OrnamentsSummeryDetailsEntity.TransId,
                NoOfItems = OrnamentsSummeryDetailsEntity.NoOfItems,
                GrossWeight = OrnamentsSummeryDetailsEntity.GrossWeight,
                NetWeight = OrnamentsSummeryDetailsEntity.NetWeight,
                Rate = OrnamentsSummeryDetailsEntity.Rate,
                Apprisedvalue = OrnamentsSummeryDetailsEntity.Apprisedvalue,
                LoanSanction = OrnamentsSummeryDetailsEntity.LoanSanction,
                ApprisalCharges = OrnamentsSummeryDetailsEntity.ApprisalCharges,
                InsuranceCharges = OrnamentsSummeryDetailsEntity.InsuranceCharges
            };
            _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.Insert(entity);
            _unitOfWork.Save();

            return entity.TransId;
        }

        /// <summary>
        /// Bulk insert: all rows are inserted and then saved with a single Save. An empty list
        /// skips both the insert and the Save, yet the method returns true in every case, so the
        /// result does not tell whether any row was written. A null list throws at ToList.
        /// </summary>
        public bool CreateOrnamentsSummeryDetails(List<C13001_LoanOrnamentsSummeryDetailsEntity> lstOrnamentsSummeryDetailsEntity)
        {
            List<C13001_LoanOrnamentsSummeryDetailsEntity> lstOrnamentsSummeryDetails = lstOrnamentsSummeryDetailsEntity.ToList();
            if (lstOrnamentsSummeryDetails.Any())
            {
                // A new MapperConfiguration is built on each call, and only the entity-to-row
                // direction is configured for this write.
                var mappedRows = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanOrnamentsSummeryDetailsEntity, C13001_LoanOrnamentsSummeryDetails>()).CreateMapper().Map<List<C13001_LoanOrnamentsSummeryDetailsEntity>, List<C13001_LoanOrnamentsSummeryDetails>>(lstOrnamentsSummeryDetails);
                _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes every row whose TransId equals the argument and saves once for the whole set. A
        /// null TransId is not equal to string.Empty, so it passes this check and goes into the
        /// filter. A true result means the delete call ran; it does not mean that at least one row
        /// matched.
        /// </summary>
        public bool DeleteOrnamentsSummeryDetails(string TransId)
        {
            bool IsDelete = false;

            if (TransId != string.Empty)
            {

                var lstOrnamentsSummeryDetails = _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.GetMany(p => p.TransId == TransId);
                if (lstOrnamentsSummeryDetails != null)
                {
                    _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.Deletemuliple(lstOrnamentsSummeryDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }



        /// <summary>
        /// Materialises the whole table with ToList before mapping, and returns null instead of an
        /// empty sequence when the table has no rows.
        /// </summary>
        public IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> GetAllOrnamentsSummeryDetails()
        {
            var GetAllOrnamentsSummeryDetailsRepository = _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.GetAll().ToList();
            if (GetAllOrnamentsSummeryDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanOrnamentsSummeryDetails, C13001_LoanOrnamentsSummeryDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_LoanOrnamentsSummeryDetails>, List<C13001_LoanOrnamentsSummeryDetailsEntity>>(GetAllOrnamentsSummeryDetailsRepository);
            }
            return null;
        }

        /// <summary>
        /// Filters on TransId, so one TransId can yield several summary rows; returns null when
        /// none match.
        /// </summary>
        public IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> GetOrnamentsSummeryDetails(string TransId)
        {
            var GetOrnamentsSummeryDetailsRepository = _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (GetOrnamentsSummeryDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanOrnamentsSummeryDetails, C13001_LoanOrnamentsSummeryDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_LoanOrnamentsSummeryDetails>, List<C13001_LoanOrnamentsSummeryDetailsEntity>>(GetOrnamentsSummeryDetailsRepository.ToList());
            }
            return null;
        }

        /// <summary>
        /// Looks up a single row by key through GetByID and maps it to an entity, or returns null
        /// when the key is not found.
        /// </summary>
        public C13001_LoanOrnamentsSummeryDetailsEntity GetOrnamentsSummeryById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanOrnamentsSummeryDetails, C13001_LoanOrnamentsSummeryDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanOrnamentsSummeryDetails, C13001_LoanOrnamentsSummeryDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the row whose key equals the CompanyId argument. AutoMapper then writes every
        /// same-named property of the entity onto that loaded object in place, before Update and
        /// Save run. Returns false, and writes nothing, when the entity is null or no row has that
        /// key.
        /// </summary>
        public bool updateOrnamentsSummeryDetails(string CompanyId, C13001_LoanOrnamentsSummeryDetailsEntity OrnamentsSummeryDetailsentity)
        {
            bool result = false;
            if (OrnamentsSummeryDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanOrnamentsSummeryDetailsEntity, DataModel.C13001_LoanOrnamentsSummeryDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(OrnamentsSummeryDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanOrnamentsSummeryDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
