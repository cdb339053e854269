// Stand-in for DevExpress.Data (the data controllers behind a grid view, summary and unbound column types)
// and DevExpress.XtraEditors.DXErrorProvider.ErrorInfo: a controller over the view's list that reads the
// errors its rows report through IDataErrorInfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Custom, None }
    public enum UnboundColumnType { Bound, Integer, String }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public enum CustomSummaryProcess { Finalize }
    public enum SynchronizationMode { None }

    public class CustomSummaryEventArgs : EventArgs
    {
        internal CustomSummaryEventArgs(object item, CustomSummaryProcess process)
        {
            Item = item;
            SummaryProcess = process;
        }

        /// <summary>
        /// Always true in this stub, unlike DevExpress, which gives false when the event computes a
        /// group summary.
        /// </summary>
        public bool IsTotalSummary => true;
        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public object TotalValue { get; set; }
    }

    public class DataColumnInfo
    {
        internal DataColumnInfo(PropertyDescriptor descriptor)
        {
            Name = descriptor.Name;
        }

        public string Name { get; }
    }

    public class DataColumnInfoCollection : List<DataColumnInfo>
    {
    }

    public class BaseGridController
    {
        private IList list;

        // The rows the controller serves; set by the view it belongs to.
        internal IList List
        {
            get { return list; }
            set
            {
                list = value;
                Columns.Clear();
                if (value != null)
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(value))
                        Columns.Add(new DataColumnInfo(pd));
            }
        }

        public DataColumnInfoCollection Columns { get; } = new DataColumnInfoCollection();

        public virtual ErrorInfo GetErrorInfo(int controllerRow)
        {
            var info = new ErrorInfo();
            if (list != null && controllerRow >= 0 && controllerRow < list.Count && list[controllerRow] is IDataErrorInfo row)
                info.ErrorText = row.Error;
            return info;
        }

        public virtual ErrorInfo GetErrorInfo(int controllerRow, int column)
        {
            var info = new ErrorInfo();
            if (list != null && controllerRow >= 0 && controllerRow < list.Count && column >= 0 && column < Columns.Count
                && list[controllerRow] is IDataErrorInfo row)
                info.ErrorText = row[Columns[column].Name];
            return info;
        }
    }

    public class GridDataController : BaseGridController
    {
    }

    public class CurrencyDataController : GridDataController
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ErrorInfo
    {
        public string ErrorText { get; set; } = "";
    }
}
