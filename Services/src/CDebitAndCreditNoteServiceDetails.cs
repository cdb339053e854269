/*
 * Saves and loads debit and credit notes through the stored procedure IURD_SP_DebitAndCreditNote.
 * InsertData sends eight scalar header values and up to eleven detail sections as table-valued
 * parameters, adding a section only when it passes its own presence test. It then maps the
 * returned DataSet to one string. RetriveData returns that procedure's DataSet directly.
 * GetFormLoadDebitAndCreditNote calls sp_GetFormLoadGeneralRecPay instead, the same procedure
 * CGeneralReceiptsAndPayments uses for its form load. All three share the UnitOfWork captured in
 * the constructor.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System.Collections.Generic;
    using System.Data;
    using System;
    using System.Data.SqlClient;
    using Entities;

    public class CDebitAndCreditNoteServiceDetails : IDebitAndCreditNoteServiceDetails
    {
        /// <summary>
        /// Set once from UnitOfWorkOBJ._unitOfWork, so the instance uses the unit of work that
        /// member held when it was constructed.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CDebitAndCreditNoteServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Single entities and lists are tested differently. Entities count as present by a key
        /// field, and lists by Count &gt; 0. Every one of the eleven detail arguments must be
        /// non-null, since each is dereferenced without a null check.
        /// </summary>
        public string InsertData(
                string Action,
                                        string TransType,
                                        string VSeries,
                                        int VNumber,
                                        string CompanyId,
                                        string UpdateCommment,
                                        string UserId,
                                        DateTime InDate,
                                        C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                        List<C10001_FinanceNoteDetailsEntity> lstFinanceNoteDetails,
                                        List<C10001_Segments_DetailsEntity> lstSegmentsDetails,
                                        List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
                                        List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
                                        List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                        List<C10001_TaxTableEntity> lstTaxTable,
                                        C10001_BillsPendingDetailsEntity objBillsPendingDetails,
                                        C12001_InventoryGeneralDetailsEntity objInventoryGeneralDetails)
        {
            string StrProcName = "IURD_SP_DebitAndCreditNote";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));

            sqlParams.Add(new SqlParameter("@TransType", TransType));

            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@CompanyId", CompanyId));
            sqlParams.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@InDate", InDate));

            // The general-info header is sent only when its TransId is set; otherwise
            // @TempGeneralInfoDetails is absent from the call.
            if (objGeneralInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempGeneralInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                // Structured passes the converted table to SQL Server as a table-valued parameter.
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Finance-note, segment and comment rows are each sent only when their list is
            // non-empty, and an empty list adds no parameter.
            if (lstFinanceNoteDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempFinanceNoteDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_FinanceNoteDetailsEntity>(lstFinanceNoteDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstSegmentsDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempSegmentsDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_Segments_DetailsEntity>(lstSegmentsDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempCommentsDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_Comments_DetailsEntity>(lstCommentsDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // The other-info entity is gated on TransId, like the general-info header.
            if (objOtherInfoDetails.TransId!=null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempOtherInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_OtherInfoDetailsEntity>(objOtherInfoDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }
            
            // Both bill-adjustment lists follow the Count > 0 rule, so a note with no adjusted
            // bills sends neither @TempTowardsBillAdjustedDetails nor
            // @TempBillPendingAdjustedDetails.
            if (lstTowardsBillAdjustedDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempTowardsBillAdjustedDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_TowardsBillAdjustedDetailsEntity>(lstTowardsBillAdjustedDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstBillPendingAdjustedDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBillPendingAdjustedDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BillPendingAdjustedDetailsEntity>(lstBillPendingAdjustedDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempLedgerDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // The tax rows travel as @TempTaxTable only when at least one exists.
            if (lstTaxTable.Count>0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempTaxTable";
                param.Value = UnitOfWork.ToDataTable<C10001_TaxTableEntity>(lstTaxTable);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Unlike the other entities, the bills-pending entity is gated on Account, not
            // TransId, so one with a TransId but a null Account is not sent.
            if (objBillsPendingDetails.Account != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBillsPendingDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BillsPendingDetailsEntity>(objBillsPendingDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // The inventory general-info entity, of type C12001_InventoryGeneralDetailsEntity, is
            // sent only when its TransId is set.
            if (objInventoryGeneralDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempInventoryGeneralDetails";
                param.Value = UnitOfWork.ToDataTable<C12001_InventoryGeneralDetailsEntity>(objInventoryGeneralDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }


            #endregion
            // Named parameters let the procedure match values by name, so the sections skipped
            // above leave no positional gap.
            DataSet Dset = _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());

            // The second result table's first cell is the status, and the first table's first cell
            // is returned on "Success". For example, tables ["42"] and ["Success"] give "42". Any
            // other status gives "Faild", as does a DataSet with no tables.
            if (Dset.Tables.Count > 0)
            {
                if ((Convert.ToString(Dset.Tables[1].Rows[0][0]) == "Success"))
                {
                    return Convert.ToString(Dset.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }

        }

        /// <summary>
        /// Loads a saved note by action, type, series, number and date only, and returns the
        /// DataSet without reading it.
        /// </summary>
        public DataSet RetriveData(
              string Action,
            string TransType,
            string VSeries,
            int VNumber,
            DateTime InDate)
        {
            string StrProcName = "IURD_SP_DebitAndCreditNote";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));

            sqlParams.Add(new SqlParameter("@TransType", TransType));
            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@InDate", InDate));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }

        /// <summary>
        /// Uses sp_GetFormLoadGeneralRecPay rather than IURD_SP_DebitAndCreditNote, sending role,
        /// user and type, so this form load returns whatever that shared procedure produces for the
        /// given TransType.
        /// </summary>
        public DataSet GetFormLoadDebitAndCreditNote(string RoleId, string UserId, string TransType)
        {
            string StrProcName = "sp_GetFormLoadGeneralRecPay";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@RoleId", RoleId));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@TransType", TransType));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }


    }

}
