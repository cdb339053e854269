namespace Services
{
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;

    /// <inheritdoc />
    public class C10001_PrintFormatTermDetailsServices : IPrintFormatTermDetailsServices
    {
        /// <summary>
        /// Every service in this group takes the same shared unit of work, so a Save here also
        /// commits changes other services have pending on it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="C10001_PrintFormatTermDetailsServices" /> class.
        /// </summary>
        public C10001_PrintFormatTermDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        ///     Creates the print format term details.
        /// </summary>
        /// <param name="PrintFormatTermDetailsEntity">The print format term details entity.</param>
        /// <returns>  The <see cref="string" />. </returns>
        public string CreatePrintFormatTermDetails(C10001_PrintFormatTermDetailsEntity PrintFormatTermDetailsEntity)
        {
            // Only the transaction name, format type and the ten term columns are copied; any
            // other column on the entity is left at its default.
            var termDetails = new C10001_PrintFormatTermDetails
            {
                TransactionName = PrintFormatTermDetailsEntity.TransactionName,
                FormatType = PrintFormatTermDetailsEntity.FormatType,
                Term1 = PrintFormatTermDetailsEntity.Term1,
                Term2 = PrintFormatTermDetailsEntity.Term2,
                Term3 = PrintFormatTermDetailsEntity.Term3,
                Term4 = PrintFormatTermDetailsEntity.Term4,
                Term5 = PrintFormatTermDetailsEntity.Term5,
                Term6 = PrintFormatTermDetailsEntity.Term6,
                Term7 = PrintFormatTermDetailsEntity.Term7,
                Term8 = PrintFormatTermDetailsEntity.Term8,
                Term9 = PrintFormatTermDetailsEntity.Term9,
                Term10 = PrintFormatTermDetailsEntity.Term10
            };
            _unitOfWork.C10001_PrintFormatTermDetailsRepository.Insert(termDetails);
            _unitOfWork.Save();
            // The format type is returned as the caller's key for the row, because no generated
            // identifier is read back after Save.
            return termDetails.FormatType;
        }

        /// <summary>
        ///     Deletes the print format term details.
        /// </summary>
        /// <param name="FormatType">Type of the format.</param>
        /// <returns>  The <see cref="bool" />. </returns>
        public bool DeletePrintFormatTermDetails(string FormatType)
        {
            var result = false;
            // Only the term rows of the given format type are removed.
            var termDetails = _unitOfWork.C10001_PrintFormatTermDetailsRepository.GetMany(p => p.FormatType == FormatType);
            // This tests the sequence, not its contents, so no matching rows still reports true.
            if (termDetails != null)
            {
                _unitOfWork.C10001_PrintFormatTermDetailsRepository.Deletemuliple(termDetails);
                _unitOfWork.Save();
                result = true;
            }
            return result;
        }

        /// <summary>
        ///     Gets all print format term details.
        /// </summary>
        /// <returns>  The <see cref="IEnumerable{C10001_PrintFormatTermDetailsEntity}" />. </returns>
        public IEnumerable<C10001_PrintFormatTermDetailsEntity> GetAllPrintFormatTermDetails()
        {
            // ToList runs the query once, so Any and Map below work on the same materialised rows.
            var termDetailEntityList = _unitOfWork.C10001_PrintFormatTermDetailsRepository.GetAll().ToList();

            // Callers get null rather than an empty list when there are no rows and must check for
            // it; a new mapper is built on every call.
            return termDetailEntityList.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatTermDetails, C10001_PrintFormatTermDetailsEntity>().ReverseMap(); }).CreateMapper()
                    .Map<List<C10001_PrintFormatTermDetails>, List<C10001_PrintFormatTermDetailsEntity>>(termDetailEntityList)
                : null;
        }

        /// <summary>
        ///     Gets the print format term details.
        /// </summary>
        /// <param name="FormatType">Type of the format.</param>
        /// <returns>  The <see cref="IEnumerable{C10001_PrintFormatTermDetailsEntity}" />. </returns>
        public IEnumerable<C10001_PrintFormatTermDetailsEntity> GetPrintFormatTermDetails(string FormatType)
        {
            // The filter runs in the repository query; a FormatType with no rows gives null, not
            // an empty sequence.
            var termDetailEntityList = _unitOfWork.C10001_PrintFormatTermDetailsRepository.GetMany(p => p.FormatType == FormatType)
                .ToList();

            return termDetailEntityList.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PrintFormatTermDetails, C10001_PrintFormatTermDetailsEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<C10001_PrintFormatTermDetails>, List<C10001_PrintFormatTermDetailsEntity>>(
                        termDetailEntityList.ToList())
                : null;
        }
    }
}
