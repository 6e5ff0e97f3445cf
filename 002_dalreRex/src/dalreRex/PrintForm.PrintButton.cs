/*
 * Handles the print button: it checks that a form is listed and selected, makes sure the master
 * table has a document-type column, then branches on the selected list index. Each branch prints
 * either through PrintReport or through ProcessReportFile, chosen by comparing a USB setting
 * string in SrvLib. Successful prints call UpdatePrintedFlag, which writes a flag to the database.
 * After the index branches, it may print an electronic-document report and per-stock reports, and
 * then close the form. Every master lookup reads row 0 of dtMaster, so that table needs at least
 * one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class PrintForm : Form
	{
		public void btnYazdir_Click(object sender, EventArgs e)
		{
			if (GetItemCount(GetListBoxItems(lstFormlar)) == 0)
			{
				ShowMessage(SrvLib, GetPrintFormMissingMessage(SrvLib.msg));
				return;
			}
			if (GetSelectedIndex(lstFormlar) == -1)
			{
				ShowMessage(SrvLib, GetPrintFormSelectMessage(SrvLib.msg));
				return;
			}
			// If the column is missing it is added as int and row 0 is set to 1, so
			// MasterDocumentType returns 1 and the branches guarded by "< 4" can run.
			if (!ColumnExists(GetColumns(dtMaster), GetString(45184)))
			{
				AddDataColumn(GetColumns(dtMaster), GetString(45184), typeof(int));
				SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(45184), 1);
			}

			// Holds the result of the latest print attempt; only some branches use it to update
			// the flag.
			bool printed = false;
			if (GetSelectedIndex(lstFormlar) == 0 && MasterDocumentType() < 4)
			{
				string reportName = GetString(275504);
				// sender as Control yields null for a sender that is not a control, and the
				// sender's name can switch the report to an alternative one.
				if (sender != null && StringsEqual(GetControlName(sender as Control), GetString(275520)))
				{
					reportName = GetString(275554);
				}
				if (StringsEqual(SrvLib.chkFisUsb, GetString(15444)))
				{
					// The report name gets a suffix appended, and the second argument depends on
					// whether the master field equals 104.
					printed = PrintReport((string)ConcatStrings(reportName, GetString(275574)), MasterFieldAsInt(GetString(10704)) == 104 ? GetString(274828) : GetString(45224), false);
				}
				else
				{
					printed = ProcessReportFile((string)ConcatStrings(reportName, GetString(275586)));
				}
				if (printed)
				{
					UpdatePrintedFlag(GetString(275598));
				}
			}
			else if (GetSelectedIndex(lstFormlar) == 1 && MasterDocumentType() < 4)
			{
				// Values 101 and 104 share this path; chkFatUsb decides between direct printing
				// and file processing.
				if (MasterFieldAsInt(GetString(10704)) == 101 || MasterFieldAsInt(GetString(10704)) == 104)
				{
					if (StringsEqual(SrvLib.chkFatUsb, GetString(15444)))
					{
						printed = PrintReport(GetString(275762), MasterFieldAsInt(GetString(10704)) == 101 ? GetString(45234) : GetString(274828), false);
					}
					else
					{
						printed = ProcessReportFile(MasterFieldAsInt(GetString(10704)) == 101 ? GetString(274966) : GetString(275792));
					}
				}
				if (MasterFieldAsInt(GetString(10704)) == 102)
				{
					if (StringsEqual(SrvLib.chkFatUsb, GetString(15444)))
					{
						printed = PrintReport(GetString(275816), GetString(45234), false);
					}
					else
					{
						printed = ProcessReportFile(MasterFieldAsInt(GetString(10704)) == 101 ? GetString(274966) : GetString(275792));
					}
				}
				if (printed)
				{
					UpdatePrintedFlag(GetString(45234));
				}
			}
			else if (GetSelectedIndex(lstFormlar) == 6 && MasterDocumentType() < 4)
			{
				// Index 6 prints only when IniYazarKasaModel parses above zero or UseOdeal is set,
				// and the field equals 104.
				if ((ToIntValue(SrvLib.IniYazarKasaModel) > 0 || SrvLib.UseOdeal) && MasterFieldAsInt(GetString(10704)) == 104)
				{
					if (StringsEqual(SrvLib.chkFatUsb, GetString(15444)))
					{
						printed = PrintReport(GetString(275762), GetString(274828), false);
					}
					else
					{
						printed = ProcessReportFile(MasterFieldAsInt(GetString(10704)) == 101 ? GetString(274966) : GetString(275792));
					}
					if (printed)
					{
						UpdatePrintedFlag(GetString(45234));
					}
				}
			}
			else if (GetSelectedIndex(lstFormlar) == 2 && MasterDocumentType() < 4)
			{
				if (StringsEqual(SrvLib.chkFisUsb, GetString(15444)))
				{
					printed = PrintReport(GetString(275850), GetString(45224), false);
				}
				else
				{
					printed = ProcessReportFile(GetString(274942));
				}
				// Index 2 prints two reports in turn, so printed holds only the second result, and
				// no flag is updated in this branch.
				if (StringsEqual(SrvLib.chkFatUsb, GetString(15444)))
				{
					printed = PrintReport(MasterFieldAsInt(GetString(10704)) == 101 ? GetString(275762) : GetString(275816), GetString(45234), false);
				}
				else
				{
					printed = ProcessReportFile(MasterFieldAsInt(GetString(10704)) == 101 ? GetString(274966) : GetString(275792));
				}
			}
			else if (GetSelectedIndex(lstFormlar) == 3 && MasterDocumentType() < 4)
			{
				// Index 3 calls YazarKasaFisiYaz and shows a green message only when it returns
				// true.
				if (YazarKasaFisiYaz())
				{
					SrvLib.ShowMesaj(this, GetString(275874), GreenColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
				}
			}
			else if (GetSelectedIndex(lstFormlar) == 4)
			{
				// Index 4 has no document-type guard, and YazarKasaFisiYaz runs whatever the print
				// result.
				if (StringsEqual(SrvLib.chkFisUsb, GetString(15444)))
				{
					printed = PrintReport(GetString(275850), GetString(45224), false);
				}
				else
				{
					printed = ProcessReportFile(GetString(274942));
				}
				YazarKasaFisiYaz();
			}
			else if (GetSelectedIndex(lstFormlar) == 5 && MasterDocumentType() < 4)
			{
				if (StringsEqual(SrvLib.chkFisUsb, GetString(15444)))
				{
					// Same reports as the first step of index 2, but passes true as the third
					// argument.
					printed = PrintReport(GetString(275850), GetString(45224), true);
				}
				else
				{
					printed = ProcessReportFile(GetString(274942));
				}
			}

			// Covers document types above 3, which the guarded index branches skip. For example,
			// type 5 picks the second report, and types other than 5 and 6 keep the default.
			if (SrvLib.EIslemler && MasterDocumentType() > 3 && !SrvLib.UseOdeal)
			{
				string documentReport = GetString(275926);
				if (MasterFieldAsInt(GetString(45184)) == 4)
				{
					documentReport = GetString(275926);
				}
				else if (MasterFieldAsInt(GetString(45184)) == 5)
				{
					documentReport = GetString(275958);
				}
				else if (MasterFieldAsInt(GetString(45184)) == 6)
				{
					documentReport = GetString(275988);
				}
				printed = PrintReport(documentReport, GetString(45234), false);
				if (printed)
				{
					UpdatePrintedFlag(GetString(45234));
				}
			}

			if (SrvLib.StokYazicilariniKullan)
			{
				// The stock printer query appends the master field's text, and a null field
				// contributes nothing.
				DataTable stockPrinters = (DataTable)GetDataTable(SrvLib, ConcatFourStrings(GetString(172412), GetCompanyWhere(SrvLib), GetString(172464), MasterField(GetString(8292))?.ToString()));
				PrintStockReports(SrvLib, dtMaster, dtDetail, GetString(275850), stockPrinters);
			}

			// Compares the checkbox state's text with a configured string before calling
			// OnOkClick.
			if (StringsEqual(GetCheckState(closeAfterPrintCheck).ToString(), GetString(15444)))
			{
				OnOkClick(sender, e);
			}
		}

		private object MasterField(object key)
		{
			return GetRowField(GetRowAt(GetRows(dtMaster), 0), key);
		}

		private int MasterFieldAsInt(object key)
		{
			return FieldAsInt(SrvLib, MasterField(key));
		}

		private int MasterDocumentType()
		{
			return ToIntValue(MasterField(GetString(45184)));
		}

		/// <summary>
		/// Builds two parameters, the printed value and the master row's field converted to int,
		/// then runs a command that includes the company filter.
		/// </summary>
		private void UpdatePrintedFlag(object printedValue)
		{
			ArrayList parameters = new ArrayList();
			AddParameters(SrvLib, parameters, GetString(58866), printedValue);
			AddParameters(SrvLib, parameters, GetString(8424), MasterFieldAsInt(GetString(8424)));
			ExecuteCommand(SrvLib, ConcatThreeStrings(GetString(275610), GetCompanyWhere(SrvLib), GetString(275706)), parameters);
		}
	}
}
