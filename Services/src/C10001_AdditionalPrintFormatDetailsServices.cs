/*
 * Stores and reads extra print-format rows, each tying a print format to a transaction name with
 * its query, report data, language and report type. It works through the repository of a unit of
 * work shared via UnitOfWorkOBJ. Writes insert or bulk-delete through the repository and then call
 * Save, so nothing is persisted until that call. Reads filter with GetMany or take GetAll, then
 * copy the rows into entity objects with AutoMapper.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;

namespace Services
{
    public class C10001_AdditionalPrintFormatDetailsServices : IAdditionalPrintFormatDetailsServices
    {
        /// <summary>
        /// Read once from UnitOfWorkOBJ when the service is built, so every instance works on
        /// whatever unit of work that static field held at that moment.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AdditionalPrintFormatDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateAdditionalPrintFormatDetails(C10001_AdditionalPrintFormatDetailsEntity AdditionalPrintFormatDetailsEntity)
        {
            // Copies the six fields one by one; any other property on the incoming entity is not
            // stored.
            var entity = new C10001_AdditionalPrintFormatDetails
            {
                TranscationName = AdditionalPrintFormatDetailsEntity.TranscationName,
                PrintFormat = AdditionalPrintFormatDetailsEntity.PrintFormat,
                Query = AdditionalPrintFormatDetailsEntity.Query,
                ReportData = AdditionalPrintFormatDetailsEntity.ReportData,
                SelectLanguage = AdditionalPrintFormatDetailsEntity.SelectLanguage,
                ReportType = AdditionalPrintFormatDetailsEntity.ReportType,
            };

            _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            // Returns the caller's PrintFormat value, read back after Save.
            return entity.PrintFormat;
        }

        /// <summary>
        /// Deletes every row that has the given PrintFormat.
        /// </summary>
        public bool DeleteAdditionalPrintFormatDetails(string PrintFormat)
        {
            bool result = false;

            // ToList never returns null, so the check below always passes: a format with no rows
            // still calls Deletemuliple and Save on an empty list and returns true.
            var entity = _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.GetMany(p => p.PrintFormat == PrintFormat).ToList();

            if (entity != null)
            {
                _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        public bool DeleteAdditionalPrintFormatDetails(string PrintFormat, string TransType)
        {
            bool result = false;

            // Both PrintFormat and TranscationName must match; as in the single-argument overload,
            // no match still returns true.
            var entity = _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.GetMany(p => p.PrintFormat == PrintFormat && p.TranscationName == TransType).ToList();

            if (entity != null)
            {
                _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.Deletemuliple(entity);
                _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Rows are filtered by both PrintFormat and TransactionName.
        /// </summary>
        public IEnumerable<C10001_AdditionalPrintFormatDetailsEntity> GetAdditionalPrintFormatDetails(string PrintFormat, string TransactionName)
        {
            var AdditionalPrintFormatValuesList = _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.GetMany(p => p.PrintFormat == PrintFormat && p.TranscationName == TransactionName).ToList();

            if (AdditionalPrintFormatValuesList.Any())
            {
                // The map is configured on each call and only when rows exist; ReverseMap adds the
                // entity-to-model direction, which this method does not use.
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_AdditionalPrintFormatDetails, C10001_AdditionalPrintFormatDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AdditionalPrintFormatDetails>, List<C10001_AdditionalPrintFormatDetailsEntity>>(AdditionalPrintFormatValuesList.ToList());
            }

            // Null, not an empty list, when no row has this format and transaction.
            return null;
        }

        public IEnumerable<C10001_AdditionalPrintFormatDetailsEntity> GetAllAdditionalPrintFormatDetails()
        {
            // Unfiltered read of the whole table; an empty table gives null, like the filtered
            // lookup.
            var AdditionalPrintValueList = _unitOfWork.C10001_AdditionalPrintFormatDetailsRepository.GetAll().ToList();

            if (AdditionalPrintValueList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_AdditionalPrintFormatDetails, C10001_AdditionalPrintFormatDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AdditionalPrintFormatDetails>, List<C10001_AdditionalPrintFormatDetailsEntity>>(AdditionalPrintValueList);
            }
            return null;
        }
    }
}
