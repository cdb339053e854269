using System;
using System.Drawing;

namespace BRAROLIO
{
	public partial class FrmInterestCalculations : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Builds the interest calculation grid, its columns and its editors.
		/// </summary>
		private void CreateGridInterestCal()
		{
			this.gridIntCal = new DevExpress.XtraGrid.GridControl();
			this.gridIntCal.Name = "IntCal";
			this.gridIntCal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objCol = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
			//
			// accountno
			//
			this.accountno.Caption = "Account No*";
			this.accountno.Name = "Account No*";
			this.accountno.FieldName = "ANo";
			this.accountno.Visible = true;
			this.accountno.ColumnEdit = this.repAccNoCol;
			this.repAccNoCol.ReadOnly = true;
			this.accountno.Width = 160;
			//
			// accounttype
			//
			this.accounttype.Caption = "Account Type*";
			this.accounttype.Name = "Account Type*";
			this.accounttype.FieldName = "AType";
			this.accounttype.Visible = true;
			this.accounttype.ColumnEdit = this.repaccounttype;
			this.repaccounttype.ReadOnly = true;
			this.accounttype.Width = 160;
			//
			// Customer
			//
			this.Customer.Caption = "Customer*";
			this.Customer.Name = "Customer*";
			this.Customer.FieldName = "C";
			this.Customer.Visible = true;
			this.Customer.ColumnEdit = this.repCustomer;
			this.repCustomer.ReadOnly = true;
			this.Customer.Width = 180;
			//
			// Roi
			//
			this.ROI.Caption = "ROI";
			this.ROI.Name = "ROI";
			this.ROI.FieldName = "ROI";
			this.ROI.Visible = true;
			this.ROI.ColumnEdit = this.repROI;
			this.repROI.ReadOnly = true;
			//
			// Amount Month1
			//
			this.I1.Caption = "I1";
			this.I1.Name = "I1";
			this.I1.FieldName = "I1";
			this.I1.Visible = true;
			this.I1.ColumnEdit = this.repI1;
			this.I1.OptionsColumn.AllowEdit = false;
			this.repI1.ReadOnly = true;
			//
			// Amount Month2
			//
			this.I2.Caption = "I2";
			this.I2.Name = "I2";
			this.I2.FieldName = "I2";
			this.I2.Visible = true;
			this.I2.ColumnEdit = this.repI2;
			//
			// Amount Month3
			//
			this.I3.Caption = "I3";
			this.I3.Name = "I3";
			this.I3.FieldName = "I3";
			this.I3.Visible = true;
			this.I3.ColumnEdit = this.repI3;
			//
			// Amount Month4
			//
			this.I4.Caption = "I4";
			this.I4.Name = "I4";
			this.I4.FieldName = "I4";
			this.I4.Visible = true;
			this.I4.ColumnEdit = this.repI4;
			//
			// Amount Month5
			//
			this.I5.Caption = "I5";
			this.I5.Name = "I5";
			this.I5.FieldName = "I5";
			this.I5.ColumnEdit = this.repI5;
			this.I5.Visible = true;
			//
			// Amount Month6
			//
			this.I6.Caption = "I6";
			this.I6.Name = "I6";
			this.I6.FieldName = "I6";
			this.I6.ColumnEdit = this.repI6;
			this.I6.Visible = true;
			//
			// Amount Month7
			//
			this.I7.Caption = "I7";
			this.I7.Name = "I7";
			this.I7.FieldName = "I7";
			this.I7.ColumnEdit = this.repI7;
			this.I7.Visible = true;
			//
			// Amount Month8
			//
			this.I8.Caption = "I8";
			this.I8.Name = "I8";
			this.I8.FieldName = "I8";
			this.I8.ColumnEdit = this.repI8;
			this.I8.Visible = true;
			//
			// Amount Month9
			//
			this.I9.Caption = "I9";
			this.I9.Name = "I9";
			this.I9.FieldName = "I9";
			this.I9.ColumnEdit = this.repI9;
			this.I9.Visible = true;
			//
			// Amount Month10
			//
			this.I10.Caption = "I10";
			this.I10.Name = "I10";
			this.I10.FieldName = "I10";
			this.I10.ColumnEdit = this.repI10;
			this.I10.Visible = true;
			//
			// Amount Month11
			//
			this.I11.Caption = "I11";
			this.I11.Name = "I11";
			this.I11.FieldName = "I11";
			this.I11.ColumnEdit = this.repI11;
			this.I11.Visible = true;
			//
			// Amount Month12
			//
			this.I12.Caption = "I12";
			this.I12.Name = "I12";
			this.I12.FieldName = "I12";
			this.I12.ColumnEdit = this.repI12;
			this.I12.Visible = true;
			//
			//Progressive A1
			//
			this.A1.Caption = "A1";
			this.A1.Name = "A1";
			this.A1.FieldName = "A1";
			this.A1.Visible = true;
			this.A1.ColumnEdit = this.repA1;
			//
			//Progressive A2
			//
			this.A2.Caption = "A2";
			this.A2.Name = "A2";
			this.A2.FieldName = "A2";
			this.A2.Visible = true;
			this.A2.ColumnEdit = this.repA2;
			//
			//Progressive A3
			//
			this.A3.Caption = "A3";
			this.A3.Name = "A3";
			this.A3.FieldName = "A3";
			this.A3.Visible = true;
			this.A3.ColumnEdit = this.repA3;
			//
			//Progressive A4
			//
			this.A4.Caption = "A4";
			this.A4.Name = "A4";
			this.A4.FieldName = "A4";
			this.A4.Visible = true;
			this.A4.ColumnEdit = this.repI4;
			//
			//Progressive A5
			//
			this.A5.Caption = "A5";
			this.A5.Name = "A5";
			this.A5.FieldName = "A5";
			this.A5.ColumnEdit = this.repA5;
			this.A5.Visible = true;
			//
			//Progressive A6
			//
			this.A6.Caption = "A6";
			this.A6.Name = "A6";
			this.A6.FieldName = "A6";
			this.A6.ColumnEdit = this.repA6;
			this.A6.Visible = true;
			//
			//Progressive A7
			//
			this.A7.Caption = "A7";
			this.A7.Name = "A7";
			this.A7.FieldName = "A7";
			this.A7.ColumnEdit = this.repA7;
			this.A7.Visible = true;
			//
			//Progressive A8
			//
			this.A8.Caption = "A8";
			this.A8.Name = "A8";
			this.A8.FieldName = "A8";
			this.A8.ColumnEdit = this.repA8;
			this.A8.Visible = true;
			//
			//Progressive A9
			//
			this.A9.Caption = "A9";
			this.A9.Name = "A9";
			this.A9.FieldName = "A9";
			this.A9.ColumnEdit = this.repA9;
			this.A9.Visible = true;
			//
			//Progressive A10
			//
			this.A10.Caption = "A10";
			this.A10.Name = "A10";
			this.A10.FieldName = "A10";
			this.A10.ColumnEdit = this.repA10;
			this.A10.Visible = true;
			//
			//Progressive A11
			//
			this.A11.Caption = "A11";
			this.A11.Name = "A11";
			this.A11.FieldName = "A11";
			this.A11.ColumnEdit = this.repA11;
			this.A11.Visible = true;
			//
			//Progressive A12
			//
			this.A12.Caption = "A12";
			this.A12.Name = "A12";
			this.A12.FieldName = "A12";
			this.A12.ColumnEdit = this.repA12;
			this.A12.Visible = true;
			//
			// Interest
			//
			this.Int.Caption = "Int";
			this.Int.Name = "Int";
			this.Int.FieldName = "int";
			this.Int.Visible = true;
			this.Int.ColumnEdit = this.repInt;
			this.repInt.ReadOnly = true;
			//
			// addinterest
			//
			this.addint.Caption = "Add Int";
			this.addint.Name = "Add Int";
			this.addint.FieldName = "Addint";
			this.addint.Visible = true;
			this.addint.ColumnEdit = this.repaddint;
			this.repaddint.ReadOnly = true;
			//
			// roundoffamount
			//
			this.roundoffamount.Caption = "RoundOff Amount";
			this.roundoffamount.Name = "RoundOff Amount";
			this.roundoffamount.FieldName = "ROAmt";
			this.roundoffamount.Visible = true;
			this.roundoffamount.ColumnEdit = this.reproundoffamount;
			this.reproundoffamount.ReadOnly = true;
			//
			// netinterest
			//
			this.netinterest.Caption = "Net Interest";
			this.netinterest.Name = "Net Interest";
			this.netinterest.FieldName = "NetIn";
			this.netinterest.Visible = true;
			this.netinterest.ColumnEdit = this.repnetinterest;
			this.repnetinterest.ReadOnly = true;
			//
			// Account
			//
			this.account.Caption = "Contra Account*";
			this.account.Name = "Contra Account*";
			this.account.FieldName = "Acc";
			this.account.Tag = 100001;
			this.repaccount.Tag = 100001;
			this.account.Visible = true;
			this.account.ColumnEdit = this.repaccount;
			this.repaccount.ReadOnly = true;
			//
			// Contra Account
			//
			this.contraaccount.Caption = "Payable Account";
			this.contraaccount.Name = "Payable Account";
			this.contraaccount.FieldName = "CAcc";
			this.contraaccount.Tag = 100001;
			this.repcontraaccount.Tag = 100001;
			this.contraaccount.Visible = true;
			this.contraaccount.ColumnEdit = this.repcontraaccount;
			//
			// To Account No*
			//
			this.toaccountNo.Caption = "To Account No";
			this.toaccountNo.Name = "To Account No";
			this.toaccountNo.FieldName = "TANo";
			this.toaccountNo.Visible = true;
			this.toaccountNo.ColumnEdit = this.reptoaccountno;
			//
			//LICD
			//
			this.LICDCol.Caption = "LICD";
			this.LICDCol.Name = "LICD";
			this.LICDCol.FieldName = "LICD";
			this.LICDCol.Visible = true;
			this.repLICD.ReadOnly = true;
			this.LICDCol.ColumnEdit = this.repLICD;
			this.LICDCol.Width = 150;
			//
			// DayStatus
			//
			this.DayStatus.Caption = "DS";
			this.DayStatus.Name = "DS";
			this.DayStatus.FieldName = "DS";
			this.DayStatus.ColumnEdit = this.repDayStatus;
			this.DayStatus.Visible = false;
			this.repDayStatus.ReadOnly = true;
			//
			//RowCol
			//
			this.rowidcol.Caption = "RowID";
			this.rowidcol.FieldName = "RowId";
			this.rowidcol.ToolTip = "1";
			this.rowidcol.Visible = false;
			//
			// Defult setvalue
			//
			this.I2.OptionsColumn.AllowEdit = false;
			this.I3.OptionsColumn.AllowEdit = false;
			this.I4.OptionsColumn.AllowEdit = false;
			this.I5.OptionsColumn.AllowEdit = false;
			this.I6.OptionsColumn.AllowEdit = false;
			this.I7.OptionsColumn.AllowEdit = false;
			this.I8.OptionsColumn.AllowEdit = false;
			this.I9.OptionsColumn.AllowEdit = false;
			this.I10.OptionsColumn.AllowEdit = false;
			this.I11.OptionsColumn.AllowEdit = false;
			this.I12.OptionsColumn.AllowEdit = false;
			this.repI1.ReadOnly = true;
			this.repI2.ReadOnly = true;
			this.repI3.ReadOnly = true;
			this.repI4.ReadOnly = true;
			this.repI5.ReadOnly = true;
			this.repI6.ReadOnly = true;
			this.repI7.ReadOnly = true;
			this.repI8.ReadOnly = true;
			this.repI9.ReadOnly = true;
			this.repI10.ReadOnly = true;
			this.repI11.ReadOnly = true;
			this.repI12.ReadOnly = true;
			this.repA1.ReadOnly = true;
			this.repA2.ReadOnly = true;
			this.repA3.ReadOnly = true;
			this.repA4.ReadOnly = true;
			this.repA5.ReadOnly = true;
			this.repA6.ReadOnly = true;
			this.repA7.ReadOnly = true;
			this.repA8.ReadOnly = true;
			this.repA9.ReadOnly = true;
			this.repA10.ReadOnly = true;
			this.repA11.ReadOnly = true;
			this.repA12.ReadOnly = true;
			this.objCol.Add(this.accountno);
			this.objCol.Add(this.accounttype);
			this.objCol.Add(this.Customer);
			this.objCol.Add(this.ROI);
			this.objCol.Add(this.A1);
			this.objCol.Add(this.I1);
			this.objCol.Add(this.A2);
			this.objCol.Add(this.I2);
			this.objCol.Add(this.A3);
			this.objCol.Add(this.I3);
			this.objCol.Add(this.A4);
			this.objCol.Add(this.I4);
			this.objCol.Add(this.A5);
			this.objCol.Add(this.I5);
			this.objCol.Add(this.A6);
			this.objCol.Add(this.I6);
			this.objCol.Add(this.A7);
			this.objCol.Add(this.I7);
			this.objCol.Add(this.A8);
			this.objCol.Add(this.I8);
			this.objCol.Add(this.A9);
			this.objCol.Add(this.I9);
			this.objCol.Add(this.A10);
			this.objCol.Add(this.I10);
			this.objCol.Add(this.A11);
			this.objCol.Add(this.I11);
			this.objCol.Add(this.A12);
			this.objCol.Add(this.I12);
			this.objCol.Add(this.Int);
			this.objCol.Add(this.addint);
			this.objCol.Add(this.roundoffamount);
			this.objCol.Add(this.netinterest);
			this.objCol.Add(this.account);
			this.objCol.Add(this.contraaccount);
			this.objCol.Add(this.toaccountNo);
			this.objCol.Add(this.LICDCol);
			this.objCol.Add(this.DayStatus);
			this.objCol.Add(this.rowidcol);
			this.tbInterestCal.Controls.Add(this.gridIntCal);
			this.gviewIntCal = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gviewIntCal.Name = "IntCal";
			this.gridIntCal.MainView = this.gviewIntCal;
			this.gviewIntCal.OptionsView.ShowFooter = true;
			this.gviewIntCal.OptionsBehavior.ImmediateUpdateRowPosition = false;
			this.gviewIntCal.OptionsFilter.AllowFilterEditor = false;
			this.gviewIntCal.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.gviewIntCal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
			this.gviewIntCal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GviewIntCal_RowCellStyle);
			this.gviewIntCal.OptionsView.ShowGroupPanel = false;
			this.gviewIntCal.OptionsCustomization.AllowSort = false;
			this.gviewIntCal.OptionsView.ColumnAutoWidth = false;
			this.gviewIntCal.OptionsCustomization.AllowColumnMoving = false;
			this.gviewIntCal.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10f);
			this.gviewIntCal.Columns.AddRange(this.objCol.ToArray());
			this.gridIntCal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GridIntCal_ProcessGridKey);
			this.gviewIntCal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GviewIntCal_CustomDrawRowIndicator);
			this.gviewIntCal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GviewIntCal_InvalidRowException);
			this.gviewIntCal.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.GviewIntCal_RowCellDefaultAlignment);
			this.gviewIntCal.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GviewIntCal_InitNewRow);
			this.gviewIntCal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GviewIntCal_CellValueChanged);
			this.gviewIntCal.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.GviewIntCal_FocusedColumnChanged);
			this.gviewIntCal.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GviewIntCal_CustomRowCellEditForEditing);
			this.gviewIntCal.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GviewIntCal_ShowingEditor);
			this.gviewIntCal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gviewIntCal.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gviewIntCal_ValidateRow);
			gviewIntCal.IndicatorWidth = 35;
			//Retrive Interest Calculation Columns
			this.RetriveIntCalGridColumns();

			this.gviewIntCal.DoubleClick += new System.EventHandler(this.gviewIntCal_DoubleClick);
			this.gviewIntCal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GviewIntCal_ValidatingEditor);
			this.gviewIntCal.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.GviewIntCal_InvalidValueException);
			this.gviewIntCal.ShownEditor += new System.EventHandler(this.GviewIntCal_ShownEditor);

			objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, this.repaccounttype, this.TransType);
			objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, this.repcontraaccount, this.TransType);
			objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, this.repaccount, this.TransType);
			objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, this.repCustomer, this.TransType);

			//ANo, AType IDs retriving
			objCMC.LoadRepositoryItemSearchLookUpEditAllIC(dsDbData.Tables[14], this.repAccNoCol);
			objCMC.LoadRepositoryItemSearchLookUpEditAllIC(dsDbData.Tables[15], this.reptoaccountno);
			this.repAccNoCol.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
			gviewIntCal.BestFitColumns();
			objCMC.SetGridFont(this.gviewIntCal, new System.Drawing.Font("Palatino Linotype", 11f));

		}

		private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
		{
			// Quote the filter text unless it is empty.
			if (e.FilterText != String.Empty)
			{
				e.FilterText = "\"" + e.FilterText + "\"";
			}
		}

		//Commit the current row before editing the account type or account number
		private void GviewIntCal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (gviewIntCal.FocusedColumn.FieldName == "AType")
			{
				gviewIntCal.UpdateCurrentRow();
			}
			if (gviewIntCal.FocusedColumn.FieldName == "ANo")
			{
				gviewIntCal.UpdateCurrentRow();
			}
		}

		//Red text when the DayStatus value is not 0
		private void GviewIntCal_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (gviewIntCal.GetRowCellValue(e.RowHandle, "DS") != null && gviewIntCal.GetRowCellValue(e.RowHandle, "DS") != System.DBNull.Value)
			{
				if (Convert.ToInt32(gviewIntCal.GetRowCellValue(e.RowHandle, "DS")) != 0)
				{
					e.Appearance.ForeColor = Color.Red;
				}
			}

		}

		//Hide IDCOl in Lookup Control
		public void HideTypeColumns(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMaster)
		{
			//Hide ID Columns
			lueMaster.PopulateColumns();
			lueMaster.ForceInitialize();
			lueMaster.Columns["Id"].Visible = false;

		}
	}
}
