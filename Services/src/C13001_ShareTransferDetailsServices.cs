/*
 * Persists and reads share-transfer detail rows, each holding both the giving side and the
 * receiving side of a transfer in one record. Single inserts copy the From and To fields by hand
 * into the DataModel row, while batch inserts and reads use an AutoMapper configuration built
 * inside each call that matches properties by name. Every change is saved straight away through
 * the unit of work taken from UnitOfWorkOBJ. Reads and deletes select by TransId, so one call may
 * return or remove several rows, and the reads return null when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;

namespace Services
{
   public class C13001_ShareTransferDetailsServices : I13001_ShareTransferDetailsServices
    {
        /// <summary>
        /// Filled from the static member of UnitOfWorkOBJ when the service is constructed and never
        /// reassigned afterwards.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C13001_ShareTransferDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        public string CreateShareTransferDetails(Entities.C13001_ShareTransferDetailsEntity ShareTransferDetailsEntity)
        {
            // One row holds the source and destination of the transfer side by side: the From
            // fields for the giving customer and the To fields for the receiving one, plus the
            // share counts and values.
            C13001_ShareTransferDetails ShareTransferDetailsDB = new C13001_ShareTransferDetails
            {
                TransId = ShareTransferDetailsEntity.TransId,
                FromCustomerCode = ShareTransferDetailsEntity.FromCustomerCode,
                FromCategory = ShareTransferDetailsEntity.FromCategory,
                FromMembershipNo = ShareTransferDetailsEntity.FromMembershipNo,
                FromCustomer = ShareTransferDetailsEntity.FromCustomer,
                NoOfShares = ShareTransferDetailsEntity.NoOfShares,
                FromTotalShareValue = ShareTransferDetailsEntity.FromTotalShareValue,
                ToCustomerCode = ShareTransferDetailsEntity.ToCustomerCode,
                ToCategory = ShareTransferDetailsEntity.ToCategory,
                ToMembershipNo = ShareTransferDetailsEntity.ToMembershipNo,
                ToCustomer= ShareTransferDetailsEntity.ToCustomer,
                TransferShares= ShareTransferDetailsEntity.TransferShares,
                ToShareValue=ShareTransferDetailsEntity.ToShareValue,
                ToTotalShareValue=ShareTransferDetailsEntity.ToTotalShareValue,
                ShareValue=ShareTransferDetailsEntity.ShareValue
            };
            this._unitOfWork.C13001_ShareTransferDetailsRepository.Insert(ShareTransferDetailsDB);
            this._unitOfWork.Save();
            // The returned id is the TransId supplied in the entity, read after the row is saved.
            return ShareTransferDetailsDB.TransId;
        }


        public bool CreateShareTransferDetails(List<Entities.C13001_ShareTransferDetailsEntity> lstShareTransferDetailsEntity)
        {
            // Materialises the argument into a new list; a null argument throws here and nothing
            // is written.
            List<Entities.C13001_ShareTransferDetailsEntity> lstShareTransferDetails = lstShareTransferDetailsEntity.ToList();
            // An empty list leaves the database untouched and still reports true to the caller.
            if (lstShareTransferDetails.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // One-way map from entity to row, rebuilt each time the method runs.
                    cfg.CreateMap<Entities.C13001_ShareTransferDetailsEntity, C13001_ShareTransferDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                List<DataModel.C13001_ShareTransferDetails> lstDM =
                iMapper.Map<List<Entities.C13001_ShareTransferDetailsEntity>, List<DataModel.C13001_ShareTransferDetails>>(lstShareTransferDetails);

                // Queues every mapped row in one call, then commits them together.
                this._unitOfWork.C13001_ShareTransferDetailsRepository.InsertMultiple(lstDM);
                this._unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteShareTransferDetails(string TransId)
        {
            bool result = false;
            // The empty string returns false at once without querying; other values go on to the
            // lookup.
            if (TransId != string.Empty)
            {
                IEnumerable<C13001_ShareTransferDetails> ShareTransferDetailsDB = this._unitOfWork.C13001_ShareTransferDetailsRepository.GetMany(p => p.TransId == TransId);
                if (ShareTransferDetailsDB != null)
                {
                    // Deletes every transfer row under this TransId and saves once; result is set
                    // to true as soon as GetMany returns any sequence, including an empty one.
                    this._unitOfWork.C13001_ShareTransferDetailsRepository.Deletemuliple(ShareTransferDetailsDB);
                    this._unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }


        public IEnumerable<Entities.C13001_ShareTransferDetailsEntity> GetAllShareTransferDetails()
        {
            // Reads all rows in one go; ToList lets Any and Map share the loaded list.
            var response = this._unitOfWork.C13001_ShareTransferDetailsRepository.GetAll().ToList();
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ShareTransferDetails, Entities.C13001_ShareTransferDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C13001_ShareTransferDetails>, List<Entities.C13001_ShareTransferDetailsEntity>>(response);

                return result;
            }
            // Callers receive null, not an empty list, when the table holds no rows.
            return null;
        }

        public Entities.C13001_ShareTransferDetailsEntity GetShareTransferDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Entities.C13001_ShareTransferDetailsEntity> GetShareTransferDetails(string TransId)
        {
            // Loads only rows whose TransId equals the argument; a TransId used by two rows gives
            // a two-element list, and one that matches nothing gives null.
            var response = this._unitOfWork.C13001_ShareTransferDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ShareTransferDetails, Entities.C13001_ShareTransferDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C13001_ShareTransferDetails>, List<Entities.C13001_ShareTransferDetailsEntity>>(response.ToList());

                return result;
            }
            return null;
        }

        public bool UpdateShareTransferDetails(string CompanyId, Entities.C13001_ShareTransferDetailsEntity ShareTransferDetailsEntity)
        {
            throw new NotImplementedException();
        }
    }
}
