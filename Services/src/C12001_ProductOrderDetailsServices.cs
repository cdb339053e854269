/*
 * Converts product order detail records between the entity objects callers pass in and the
 * C12001_ProductOrderDetails rows kept in a repository on the unit of work. It offers single and
 * batch insert, delete by MasterName or by MasterName and MasterType pairs, and reads of all rows
 * or of the rows for one MasterName. Each write path ends with a Save on the same unit of work
 * inside the method, so no call leaves its changes pending for a later one. The batch and read
 * methods build an AutoMapper configuration on each call and copy properties between the two types
 * by matching names.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C12001_ProductOrderDetailsServices : I12001_ProductOrderDetailsServices
    {
        #region Constructor
        /// <summary>
        /// Read once from the static UnitOfWorkOBJ._unitOfWork when the service is built, so
        /// assigning a new value to that static field later does not reach an existing service.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C12001_ProductOrderDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion


        #region Method
        /// <summary>
        /// This Method is used to create new C12001_ProductOrderDetails.
        /// </summary>
        /// <param name="ProductOrderDetailsEntity">ProductOrderDetailsEntity</param>
        /// <returns>string</returns>
        public string CreateProductOrderDetails(C12001_ProductOrderDetailsEntity ProductOrderDetailsEntity)
        {
            // Only these five properties are copied, and any other property keeps the default of a
            // new C12001_ProductOrderDetails.
            C12001_ProductOrderDetails dbProductOrderDetails = new C12001_ProductOrderDetails
            {
                MasterName = ProductOrderDetailsEntity.MasterName,
                MasterType = ProductOrderDetailsEntity.MasterType,
                Minimum = ProductOrderDetailsEntity.Minimum,
                Maximum = ProductOrderDetailsEntity.Maximum,
                ReOrder = ProductOrderDetailsEntity.ReOrder
            };
            _unitOfWork.C12001_ProductOrderDetailsRepository.Insert(dbProductOrderDetails);
            _unitOfWork.Save();
            // Returns the MasterName that was passed in rather than a generated key, so callers
            // identify the new row by its name.
            return dbProductOrderDetails.MasterName;
        }

        /// <summary>
        /// This Method is used to create new C12001_ProductOrderDetails.
        /// </summary>
        /// <param name="lstProductOrderDetailsEntity">new ProductOrderDetailsEntity</param>
        /// <returns>bool</returns>
        public bool CreateProductOrderDetails(List<C12001_ProductOrderDetailsEntity> lstProductOrderDetailsEntity)
        {
            // Calling ToList on a null list throws ArgumentNullException before anything is
            // written.
            List<C12001_ProductOrderDetailsEntity> newProductOrderDetailsEntity = lstProductOrderDetailsEntity.ToList();
            // An empty list skips mapping and Save, but true is still returned, so the result does
            // not show whether any rows were inserted.
            if (newProductOrderDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductOrderDetailsEntity, C12001_ProductOrderDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // Each entity becomes a new row object by matching property names; for example, an
                // entity with MasterName "A" and Minimum 5 gives a row with those same two values.
                List<C12001_ProductOrderDetails> destination = iMapper.Map<List<C12001_ProductOrderDetailsEntity>, List<C12001_ProductOrderDetails>>(newProductOrderDetailsEntity);
                _unitOfWork.C12001_ProductOrderDetailsRepository.InsertMultiple(destination);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// This Method is used to create new C12001_ProductOrderDetails.
        /// </summary>
        /// <param name="lstProductOrderDetailsEntity">new ProductOrderDetailsEntity</param>
        /// <returns>bool</returns>
        public bool DeleteProductOrderDetails(List<C12001_ProductOrderDetailsEntity> lstProductOrderDetailsEntity)
        {
            bool isDelete = false;

            List<C12001_ProductOrderDetailsEntity> newProductOrderDetailsEntity = lstProductOrderDetailsEntity.ToList();
            if (newProductOrderDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductOrderDetailsEntity, C12001_ProductOrderDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C12001_ProductOrderDetails> destination = iMapper.Map<List<C12001_ProductOrderDetailsEntity>, List<C12001_ProductOrderDetails>>(newProductOrderDetailsEntity);
                // Rows are chosen by the pair MasterName and MasterType: deleting entities (A, X)
                // and (A, Y) removes the stored rows with those pairs and keeps a row (A, Z).
                // Minimum, Maximum and ReOrder are mapped but play no part in the match.
                _unitOfWork.C12001_ProductOrderDetailsRepository.Deletemuliple(_unitOfWork.C12001_ProductOrderDetailsRepository.GetMany(p => destination.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType)));
                _unitOfWork.Save();

                // True here means only that the list was non-empty, even if no stored row matched
                // any pair.
                isDelete = true;
            }
            return isDelete;
        }

        /// <summary>
        /// This Method is used to delete C12001_ProductOrderDetails by MasterName.
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>bool</returns>
        public bool DeleteProductOrderDetails(string MasterName)
        {
            bool isDelete = false;
            // Only the exact empty string is turned away; any other value, including whitespace,
            // goes to the query and removes every row with that MasterName.
            if (MasterName != String.Empty)
            {
                IEnumerable<C12001_ProductOrderDetails> newProductOrderDetailsEntity = _unitOfWork.C12001_ProductOrderDetailsRepository.GetMany(p=> p.MasterName == MasterName);
                if (newProductOrderDetailsEntity != null)
                {
                    _unitOfWork.C12001_ProductOrderDetailsRepository.Deletemuliple(newProductOrderDetailsEntity);
                    _unitOfWork.Save();
                    isDelete = true;
                }
            }
            return isDelete;
        }

        /// <summary>
        /// This method is used to get C12001_ProductOrderDetails
        /// </summary>
        /// <returns>IEnumerable</returns>
        public IEnumerable<C12001_ProductOrderDetailsEntity> GetAllProductOrderDetails()
        {
            List<C12001_ProductOrderDetails> lstProductOrderDetails = _unitOfWork.C12001_ProductOrderDetailsRepository.GetAll().ToList();
            if (lstProductOrderDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-row direction, but only
                    // row-to-entity is used here.
                    cfg.CreateMap<C12001_ProductOrderDetails, C12001_ProductOrderDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_ProductOrderDetails>, List<C12001_ProductOrderDetailsEntity>>(lstProductOrderDetails);
            }
            // With no rows this returns null rather than an empty sequence, so callers must check
            // for null before enumerating.
            return null;
        }

        /// <summary>
        /// This method is used to Get C12001_ProductOrderDetails By Name.
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>IEnumerable</returns>
        public IEnumerable<C12001_ProductOrderDetailsEntity> GetProductOrderDetails(string MasterName)
        {
            List<C12001_ProductOrderDetails> dbProductOrderDetails = _unitOfWork.C12001_ProductOrderDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();
            if (dbProductOrderDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductOrderDetails, C12001_ProductOrderDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_ProductOrderDetails>, List<C12001_ProductOrderDetailsEntity>>(dbProductOrderDetails.ToList());
            }
            // A MasterName with no rows gives null, not an empty list, just as
            // GetAllProductOrderDetails does for an empty table.
            return null;
        }
        #endregion
    }
}
