/*
 * Manages print-format layout rows per company and transaction, holding format type, name, default
 * flag, terms and report type. Rows are inserted, bulk-deleted by format type (optionally narrowed
 * by transaction), updated in place by key, and read by format type, by transaction or in full.
 * Each change is followed by Save on the unit of work shared through UnitOfWorkOBJ. Reads copy
 * rows into entities via AutoMapper and return null instead of an empty list.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
    public class C10001_PrintFormatDetailsServices : IPrintFormatDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C10001_PrintFormatDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatePrintFormatDetails(C10001_PrintFormatDetailsEntity PrintFormatDetailsEntity)
        {
            // The seven fields are copied one by one; FormatType is returned as the caller sent
            // it.
            var entity = new C10001_PrintFormatDetails
            {
                CompanyId = PrintFormatDetailsEntity.CompanyId,
                TranscationName = PrintFormatDetailsEntity.TranscationName,
                FormatType = PrintFormatDetailsEntity.FormatType,
                FormatName = PrintFormatDetailsEntity.FormatName,
                DefaultFormat = PrintFormatDetailsEntity.DefaultFormat,
                Terms_Conditions = PrintFormatDetailsEntity.Terms_Conditions,
                ReportType = PrintFormatDetailsEntity.ReportType,
            };

            _unitOfWork.C10001_PrintFormatDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            return entity.FormatType;
        }

        /// <summary>
        /// Deletes every layout row whose FormatType matches.
        /// </summary>
        public bool DeletePrintFormatDetails(string FormatType)
        {
            bool result = false;

            // The list from ToList is never null, so an unmatched FormatType still reaches Save
            // and returns true.
            var entity = _unitOfWork.C10001_PrintFormatDetailsRepository.GetMany(p => p.FormatType == FormatType).ToList();

            if (entity != null)
            {
                _unitOfWork.C10001_PrintFormatDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Unlike the single-argument overload, this one needs at least one row matching both
        /// FormatType and TranscationName; with none it skips Save and returns false.
        /// </summary>
        public bool DeletePrintFormatDetails(string FormatType, string TransType)
        {
            bool result = false;

            var entity = _unitOfWork.C10001_PrintFormatDetailsRepository.GetMany(p => p.FormatType == FormatType && p.TranscationName== TransType).ToList();

            if (entity != null  &&  entity.Count>0)
            {
                _unitOfWork.C10001_PrintFormatDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }
            
            return result;
        }

        public IEnumerable<C10001_PrintFormatDetailsEntity> GetPrintFormatDetails(string FormatType)
        {
            var printFormatDetailsvaluesList = _unitOfWork.C10001_PrintFormatDetailsRepository.GetMany(p => p.FormatType == FormatType).ToList();

            if (printFormatDetailsvaluesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatDetails, C10001_PrintFormatDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatDetails>, List<C10001_PrintFormatDetailsEntity>>(printFormatDetailsvaluesList.ToList());
            }
            return null;
        }

        /// <summary>
        /// Filters on TranscationName alone, so rows of every format type for that transaction come
        /// back together.
        /// </summary>
        public IEnumerable<C10001_PrintFormatDetailsEntity> GetPrintFormatDetailsWithTransactioName(string TransactionName)
        {
            var printFormatDetailsvaluesList = _unitOfWork.C10001_PrintFormatDetailsRepository.GetMany(p => p.TranscationName== TransactionName).ToList();

            if (printFormatDetailsvaluesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatDetails, C10001_PrintFormatDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatDetails>, List<C10001_PrintFormatDetailsEntity>>(printFormatDetailsvaluesList.ToList());
            }
            return null;
        }

        /// <summary>
        /// Only FormatName and DefaultFormat are copied onto the stored row; the other fields of
        /// the passed entity, including its own FormatType, are ignored.
        /// </summary>
        public bool UpdatePrintFormatDetails(string FormatType, C10001_PrintFormatDetailsEntity PrintFormatDetailsEntity)
        {
            bool result = false;
            // A null entity returns false before any lookup is made.
            if (PrintFormatDetailsEntity != null)
            {
                // FormatType is used as the key for GetByID here, while the delete and read
                // methods match it against a column with GetMany, where several rows may share it.
                var Data = _unitOfWork.C10001_PrintFormatDetailsRepository.GetByID(FormatType);
                if (Data != null)
                {
                    Data.FormatName = PrintFormatDetailsEntity.FormatName;
                    Data.DefaultFormat = PrintFormatDetailsEntity.DefaultFormat;
                    _unitOfWork.C10001_PrintFormatDetailsRepository.Update(Data);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The mapper is built only when the table has rows; an empty table gives null.
        /// </summary>
        public IEnumerable<C10001_PrintFormatDetailsEntity> GetAlPrintFormatDetails()
        {
            var lstDetails = _unitOfWork.C10001_PrintFormatDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PrintFormatDetails, C10001_PrintFormatDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_PrintFormatDetails>, List<C10001_PrintFormatDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
