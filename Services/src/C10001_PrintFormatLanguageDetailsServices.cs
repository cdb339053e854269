/*
 * Records, per company, transaction and format type, which columns are checked and their body
 * serial number. Rows are inserted one at a time, bulk-deleted by format type with an optional
 * transaction filter, and read either in full or by format type. Each write ends with Save on the
 * unit of work shared through UnitOfWorkOBJ, and reads map rows to entities with AutoMapper.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;

namespace Services
{
    public class C10001_PrintFormatLanguageDetailsServices : IPrintFormatLanguageDetailsServices
    {
        /// <summary>
        /// Assigned once in the constructor from UnitOfWorkOBJ.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_PrintFormatLanguageDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatePrintFormatLanguageDetails(C10001_PrintFormatLanguageDetailsEntity PrintFormatLanguageDetailsEntity)
        {
            // Each row holds a single ColumnName, so settings for several columns need one call
            // per column.
            var entity = new C10001_PrintFormatLanguageDetails
            {
                CompanyName = PrintFormatLanguageDetailsEntity.CompanyName,
                TransactionName = PrintFormatLanguageDetailsEntity.TransactionName,
                FormatType = PrintFormatLanguageDetailsEntity.FormatType,
                ColumnName = PrintFormatLanguageDetailsEntity.ColumnName,
                Checked = PrintFormatLanguageDetailsEntity.Checked,
                BodySerialNo = PrintFormatLanguageDetailsEntity.BodySerialNo,
            };

            _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            return entity.FormatType;
        }

        /// <summary>
        /// Deletes every row of the given FormatType.
        /// </summary>
        public bool DeletePrintFormatLanguageDetails(string FormatType)
        {
            bool result = false;

            // ToList gives a list, never null, so the guard always passes and the method returns
            // true even when no row had this FormatType.
            var entity = _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.GetMany(p => p.FormatType == FormatType).ToList();

            if (entity != null)
            {
                _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }
            return result;
        }

        public bool DeletePrintFormatLanguageDetails(string FormatType, string TransType)
        {
            bool result = false;

            // Narrows the delete to one transaction; a missing match still returns true, unlike
            // the two-argument delete in the print-format details service.
            var entity = _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.GetMany(p => p.FormatType == FormatType && p.TransactionName == TransType).ToList();

            if (entity != null)
            {
                _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }
            return result;
        }

        public IEnumerable<C10001_PrintFormatLanguageDetailsEntity> GetAlPrintFormatLanguageDetails()
        {
            // Returns rows of every format and transaction, or null when the table is empty.
            var printFormatLanguagevaluesList = _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.GetAll().ToList();

            if (printFormatLanguagevaluesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatLanguageDetails, C10001_PrintFormatLanguageDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatLanguageDetails>, List<C10001_PrintFormatLanguageDetailsEntity>>(printFormatLanguagevaluesList);
            }
            return null;
        }

        public IEnumerable<C10001_PrintFormatLanguageDetailsEntity> GetPrintFormatLanguageDetails(string FormatType)
        {
            // Matches FormatType only, so column settings of all transactions sharing this format
            // type are mixed in the result.
            var printFormatLanguagevaluesList = _unitOfWork.C10001_PrintFormatLanguageDetailsRepository.GetMany(p => p.FormatType == FormatType).ToList();

            if (printFormatLanguagevaluesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatLanguageDetails, C10001_PrintFormatLanguageDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatLanguageDetails>, List<C10001_PrintFormatLanguageDetailsEntity>>(printFormatLanguagevaluesList.ToList());
            }
            return null;
        }
    }
}
