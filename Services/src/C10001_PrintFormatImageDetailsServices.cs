/*
 * Stores up to three images per print format and transaction, with insert, delete and read methods
 * over the repository of the unit of work taken from UnitOfWorkOBJ. Writes finish with Save. Reads
 * map rows to entities with AutoMapper and give null when no row is found.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
    public class C10001_PrintFormatImageDetailsServices : IPrintFormatImageDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C10001_PrintFormatImageDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreatePrintFormatImageDetails(C10001_PrintFormatImageDetailsEntity PrintFormatImageDetailsEntity)
        {
            // Copies TransactionName, FormatType and the three image fields; the caller's
            // FormatType is returned.
            var entity = new C10001_PrintFormatImageDetails
            {
                TransactionName = PrintFormatImageDetailsEntity.TransactionName,
                FormatType = PrintFormatImageDetailsEntity.FormatType,
                Image1 = PrintFormatImageDetailsEntity.Image1,
                Image2 = PrintFormatImageDetailsEntity.Image2,
                Image3 = PrintFormatImageDetailsEntity.Image3,
            };

            _unitOfWork.C10001_PrintFormatImageDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            return entity.FormatType;
        }

        public bool DeletePrintFormatImageDetails(string FormatType)
        {
            bool result = false;
            // Looks up one row by key with GetByID and deletes only that row, whereas
            // GetPrintFormatImageDetails matches FormatType with GetMany and can return several; a
            // missing key returns false without calling Save.
            var entity = _unitOfWork.C10001_PrintFormatImageDetailsRepository.GetByID(FormatType);

            if (entity != null)
            {
                _unitOfWork.C10001_PrintFormatImageDetailsRepository.Delete(entity);
                _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        public IEnumerable<C10001_PrintFormatImageDetailsEntity> GetAllPrintFormatImageDetails()
        {
            // Loads every image row, and all three images of each row are carried into the mapped
            // entities.
            var ImageValuesList = _unitOfWork.C10001_PrintFormatImageDetailsRepository.GetAll().ToList();

            if (ImageValuesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatImageDetails, C10001_PrintFormatImageDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatImageDetails>, List<C10001_PrintFormatImageDetailsEntity>>(ImageValuesList);
            }
            return null;
        }

        public IEnumerable<C10001_PrintFormatImageDetailsEntity> GetPrintFormatImageDetails(string FormatType)
        {
            // No transaction filter: rows for every transaction with this FormatType are returned.
            var PrintFormatImageValuesList = _unitOfWork.C10001_PrintFormatImageDetailsRepository.GetMany(p => p.FormatType == FormatType).ToList();

            if (PrintFormatImageValuesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatImageDetails, C10001_PrintFormatImageDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_PrintFormatImageDetails>, List<C10001_PrintFormatImageDetailsEntity>>(PrintFormatImageValuesList.ToList());
            }
            return null;
        }
    }
}
