/*
 * Stores, deletes and reads customer-wise price rows, converting between the Entities-layer type
 * that callers pass and the DataModel row type stored through the repository. Every write goes
 * through the repository on the unit of work obtained at construction and is followed by Save.
 * Mapping for list inputs and for read results uses an AutoMapper configuration that each method
 * builds inside itself on every call. Reads return null rather than an empty sequence when nothing
 * matches, and the bulk insert and delete methods report their outcome as a bool.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using Entities;
using AutoMapper;

namespace Services
{
    public class C12001_CustomerWisePricesServiceDetails : I12001_CustomerWisePricesServiceDetails
    {
        /// <summary>
        /// Read from the static UnitOfWorkOBJ._unitOfWork in the constructor instead of being
        /// passed in, so this service works on whatever instance that member holds at construction.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C12001_CustomerWisePricesServiceDetails()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the seven fields by hand, so Id is not set here; the value returned is the
        /// MasterId the caller supplied, not a key produced by the insert.
        /// </summary>
        public string CreateCustomerWisePricesDetails(C12001_CustomerWisePricesEntity MasterMRPEntity)
        {
            var dataModelEntity = new C12001_CustomerWisePrices()
            {
                MasterId = MasterMRPEntity.MasterId,
                Account = MasterMRPEntity.Account,
                Amount = MasterMRPEntity.Amount,
                WEF = MasterMRPEntity.WEF,
                RowId = MasterMRPEntity.RowId,
                MasterType = MasterMRPEntity.MasterType,
                BodySerialNo = MasterMRPEntity.BodySerialNo
            };


            this._unitOfWork.C12001_CustomerWisePricesRepository.Insert(dataModelEntity);
            this._unitOfWork.Save();

            return dataModelEntity.MasterId;
        }

        public bool CreateCustomerWisePricesDetails(List<C12001_CustomerWisePricesEntity> lstMasterMRPEntity)
        {
            // ToList on a null argument throws, so callers must pass a list; an empty list skips
            // both the insert and Save yet the method still returns true.
            var lstItems = lstMasterMRPEntity.ToList();
            if (lstItems.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_CustomerWisePricesEntity, C12001_CustomerWisePrices>();
                });
                IMapper iMapper = config.CreateMapper();

                // AutoMapper matches properties by name, so only members present on both types are
                // copied into the rows.
                List<C12001_CustomerWisePrices> lstItemsData = iMapper.Map<List<C12001_CustomerWisePricesEntity>, List<C12001_CustomerWisePrices>>(lstItems);

                this._unitOfWork.C12001_CustomerWisePricesRepository.InsertMultiple(lstItemsData);
                this._unitOfWork.Save();
            }

            return true;
        }

        /// <summary>
        /// Returns false only for an empty list; otherwise it returns true whether or not any
        /// stored row matched.
        /// </summary>
        public bool DeleteCustomerWisePricesDetails(List<C12001_CustomerWisePricesEntity> lstMasterMRPEntity)
        {
            var flag = false;
            var lstItems = lstMasterMRPEntity.ToList();
            if (lstItems.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_CustomerWisePricesEntity, C12001_CustomerWisePrices>();
                });
                IMapper iMapper = config.CreateMapper();

                List<C12001_CustomerWisePrices> lstItemsData = iMapper.Map<List<C12001_CustomerWisePricesEntity>, List<C12001_CustomerWisePrices>>(lstItems);

                // Stored rows are matched on Id alone, so the other values in the passed entries
                // have no effect on which rows are deleted.
                this._unitOfWork.C12001_CustomerWisePricesRepository.Deletemuliple(this._unitOfWork.C12001_CustomerWisePricesRepository.GetMany(p => lstItemsData.Any(d => d.Id == p.Id)));
                this._unitOfWork.Save();

                flag = true;
            }

            return flag;
        }

        public bool DeleteCustomerWisePricesDetails(string MasterId)
        {
            bool flag = false;
            // Only the exact empty string is refused; any other value, null included, goes on to
            // the query.
            if (MasterId != string.Empty)
            {
                var masterMRPdata = this._unitOfWork.C12001_CustomerWisePricesRepository.GetMany(p => p.MasterId == MasterId);

                // The test is on the sequence, not its count, so a non-null but empty result still
                // runs Deletemuliple and Save and returns true.
                if (masterMRPdata != null)
                {
                    this._unitOfWork.C12001_CustomerWisePricesRepository.Deletemuliple(masterMRPdata);
                    this._unitOfWork.Save();
                    flag = true;
                }
            }

            return flag;
        }

        public IEnumerable<C12001_CustomerWisePricesEntity> GetAllCustomerWisePricesDetails()
        {
            List<C12001_CustomerWisePrices> lstMRP = this._unitOfWork.C12001_CustomerWisePricesRepository.GetAll().ToList();

            // When the table has no rows the method returns null, not an empty sequence, so
            // callers must check for null before enumerating.
            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-row direction, though only
                    // row-to-entity mapping is used here.
                    cfg.CreateMap<C12001_CustomerWisePrices, C12001_CustomerWisePricesEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_CustomerWisePrices>, List<C12001_CustomerWisePricesEntity>>(lstMRP);
            }

            return null;
        }

        public IEnumerable<C12001_CustomerWisePricesEntity> GetCustomerWisePricesDetails(string MasterId)
        {
            // ToList gives one materialized list, so Any and the later mapping both work on the
            // same rows.
            IEnumerable<C12001_CustomerWisePrices> lstMRP = this._unitOfWork.C12001_CustomerWisePricesRepository.GetMany(p => p.MasterId == MasterId).ToList();

            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_CustomerWisePrices, C12001_CustomerWisePricesEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_CustomerWisePrices>, List<C12001_CustomerWisePricesEntity>>(lstMRP.ToList());
            }

            return null;
        }
    }
}
