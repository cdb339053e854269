/*
 * Reads and writes transaction-ID detail rows through a shared unit of work, converting between
 * C10001_TransIDDetailsEntity and the DataModel C10001_TransIDDetails. Each create, delete or
 * update that has something to write ends in _unitOfWork.Save(), so every public call commits its
 * own change. The read methods build a fresh AutoMapper configuration inside the call and return
 * null, not an empty list, when nothing matches. GetMaxNumberNew and
 * GetTransTypeTransIDDetailByVNo both work on the VSeries and VNumber pair: the first finds the
 * highest number used for a TransType in a series, and the second turns series-and-number text
 * back into a TransType.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Resolver;
using Services;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_TransIDDetailServices : ITransIDDetailServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork in the constructor rather than passed in, so this
        /// service reads and saves through whatever unit of work that field holds when the service
        /// is built.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_TransIDDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="TransIDDetailsEntity"><see cref="C10001_TransIDDetailsEntity"/> object required as a parameter</param>
        /// <returns><see cref="string"/></returns>
        public string CreateTransIDDetail(C10001_TransIDDetailsEntity TransIDDetailsEntity)
        {
            // Only the listed fields are copied, and InDate is stamped with the server's local
            // time, so any InDate on the incoming entity is ignored.
            DataModel.C10001_TransIDDetails transDetails = new DataModel.C10001_TransIDDetails
            {
                TransId = TransIDDetailsEntity.TransId,
                TransType = TransIDDetailsEntity.TransType,
                UserId = TransIDDetailsEntity.UserId,
                VNumber = TransIDDetailsEntity.VNumber,
                VSeries = TransIDDetailsEntity.VSeries,
                CompanyId = TransIDDetailsEntity.CompanyId,
                InDate = DateTime.Now
            };
            _unitOfWork.C10001_TransIDDetailsRepository.Insert(transDetails);
            _unitOfWork.Save();
            return transDetails.TransId;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="lstsegmentDetailsEntity">list of <see cref="C10001_TransIDDetailsEntity"/> objects required as a parameter</param>
        /// <returns><see cref="string"/></returns>
        public string CreateTransIDDetail(List<C10001_TransIDDetailsEntity> lstsegmentDetailsEntity)
        {
            // A null list throws here; an empty list skips mapping and saving, and the method
            // still returns an empty string.
            IEnumerable<C10001_TransIDDetailsEntity> lstTransIDDetailsEntity = (from orders in lstsegmentDetailsEntity select orders).ToList();
            if (lstTransIDDetailsEntity.Any())
            {
                // AutoMapper copies properties with matching names, so unlike the single-item
                // overload InDate is not stamped here and each row keeps whatever the mapping
                // carries over.
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TransIDDetailsEntity, DataModel.C10001_TransIDDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var source = iMapper.Map<List<C10001_TransIDDetailsEntity>, List<DataModel.C10001_TransIDDetails>>(lstTransIDDetailsEntity.ToList());

                // The whole batch goes in through one InsertMultiple and is committed by a single
                // Save.
                _unitOfWork.C10001_TransIDDetailsRepository.InsertMultiple(source);
                _unitOfWork.Save();
            }
            return "";
        }
        /// <summary>
        /// Use this Method when want to Delete 
        /// </summary>
        /// <param name="Id"><see cref="string"/> Id required as a parameter</param>
        /// <returns><see cref="bool"/></returns>
        public bool DeleteTransIDDetails(string Id)
        {
            bool IsSuccess = false;
            // Only the empty string is turned away here; a key that GetByID cannot find also
            // returns false, and no Save is run.
            if (Id != string.Empty)
            {
                var data = _unitOfWork.C10001_TransIDDetailsRepository.GetByID(Id);
                if (data != null)
                {
                    _unitOfWork.C10001_TransIDDetailsRepository.Delete(data);
                    _unitOfWork.Save();
                    IsSuccess = true;
                }
            }
            return IsSuccess;
        }
        /// <summary>
        /// Use this Method when want to Get All 
        /// </summary>
        /// <returns><see cref="IEnumerable{C10001_TransIDDetailsEntity}"/></returns>
        public IEnumerable<C10001_TransIDDetailsEntity> GetAllTransIDDetails()
        {
            var enumlsttransiddetails = (from orders in _unitOfWork.C10001_TransIDDetailsRepository.GetAll() select orders).ToList();
            if (enumlsttransiddetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TransIDDetails, C10001_TransIDDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_TransIDDetails>, List<C10001_TransIDDetailsEntity>>(enumlsttransiddetails);
            }
            else
            {
                // Callers must check for null before enumerating, because an empty table gives
                // null rather than an empty sequence.
                return null;
            }
        }

        /// <summary>
        /// Returns the highest VNumber among rows whose TransType and VSeries both match, or 0 when
        /// none do. Example: rows (T, S, 4), (T, S, 9) and (T, R, 20) give 9 for T and S, and 0 for
        /// T and Q.
        /// </summary>
        public int GetMaxNumberNew(string TransType, string vSeries)
        {
            int maxNumber = 0;
            var enumlsttransiddetails = (from orders in _unitOfWork.C10001_TransIDDetailsRepository.GetAll() select orders).ToList();
            if (enumlsttransiddetails.Count > 0)
            {
                // Counting first matters because Max over an empty int sequence throws
                // InvalidOperationException; with no match the count itself leaves maxNumber at 0.
                maxNumber = enumlsttransiddetails.Where(p => p.TransType == TransType && p.VSeries == vSeries).Count();

                if (maxNumber > 0)
                    maxNumber = enumlsttransiddetails.Where(p => p.TransType == TransType && p.VSeries == vSeries).Max(k => k.VNumber);

                return maxNumber;
            }
            else
            {
                return maxNumber;
            }
        }
        /// <summary>
        /// Use this Method when want to Get by TransType 
        /// </summary>
        /// <returns><see cref="IEnumerable{C10001_TransIDDetailsEntity}"/></returns>
        public IEnumerable<C10001_TransIDDetailsEntity> GetTransIDDetailById(string TransType)
        {
            // Filters on TransType, so several rows can come back; null when none match.
            var enumlsttransiddetails = (from orders in _unitOfWork.C10001_TransIDDetailsRepository.GetMany(p => p.TransType == TransType) select orders).ToList();
            if (enumlsttransiddetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TransIDDetails, C10001_TransIDDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_TransIDDetails>, List<C10001_TransIDDetailsEntity>>(enumlsttransiddetails);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Matches rows whose VSeries, one space and VNumber form VNo: VSeries S with VNumber 12
        /// matches "S 12". The first row GetMany returns supplies the TransType; with no match an
        /// empty string is returned.
        /// </summary>
        public string GetTransTypeTransIDDetailByVNo(string VNo)
        {
            string TransType = string.Empty;
            var enumlsttransiddetails = (from orders in _unitOfWork.C10001_TransIDDetailsRepository.GetMany(p =>p.VSeries+" "+ p.VNumber.ToString() == VNo) select orders).ToList();
            if (enumlsttransiddetails.Any())
            {
                TransType = enumlsttransiddetails[0].TransType;
            }

            return TransType;
        }
        /// <summary>
        /// Use this Method when want to Get by VNumber and VSeries 
        /// </summary>
        /// <returns><see cref="IEnumerable{C10001_TransIDDetailsEntity}"/></returns>
        public IEnumerable<C10001_TransIDDetailsEntity> GetTransIDDetails(int VNumber, string vseries)
        {
            // The GetMany result is not copied to a list first, so Any and ToList each enumerate
            // it.
            var enumlsttransiddetails = _unitOfWork.C10001_TransIDDetailsRepository.GetMany(p => p.VNumber == VNumber && p.VSeries == vseries);
            if (enumlsttransiddetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TransIDDetails, C10001_TransIDDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_TransIDDetails>, List<C10001_TransIDDetailsEntity>>(enumlsttransiddetails.ToList());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The row to change is fetched by passing CompanyId to GetByID, so that argument must hold
        /// the key the repository looks rows up by. A null entity or a missing row returns false
        /// without saving.
        /// </summary>
        public bool UpdateTransIDDetails(string CompanyId, C10001_TransIDDetailsEntity TransIDDetailsEntity)
        {
            bool result = false;
            if (TransIDDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_TransIDDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_TransIDDetailsEntity, DataModel.C10001_TransIDDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded object overwrites every property matched by name,
                    // null values included, so the entity must carry the whole record, not just
                    // the changed fields.
                    mapper.Map(TransIDDetailsEntity, objDetails);
                    _unitOfWork.C10001_TransIDDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
