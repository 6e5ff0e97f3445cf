/*
 * Keeps the report form's grids and panels sized and themed on resize, and exports a queried
 * report table to an indented UTF-8 XML file. Both export buttons ask for confirmation, then build
 * one query string from the device, company and period ids plus two control texts. They pass the
 * resulting table to ExportTable, which binds it to PHK2aOEoFi, makes sure the output folder
 * exists, names the file by device id and today's date, and calls WriteReportXml. The table is
 * disposed in a finally block, so it is released even when the export throws.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using POS.Controls;

namespace dalreRex
{
	public partial class frmRaporlar : Form
	{
		/// <summary>
		/// Runs on every resize and redoes all layout and styling: four controls are sized to the
		/// form, then each grid gets the Silver theme, grid preparation and a rounded shadow
		/// border, so a new grid needs all three calls to look like the others.
		/// </summary>
		private void frmRaporlar_Resize(object sender, EventArgs e)
		{
			SetControlSize(this.Vtq20nAAyQ, GetFormSize(this));
			SetControlSize(this.yZr2T31ycO, GetFormSize(this));
			SetControlSize(this.AMM2riqWvy, GetFormSize(this));
			SetControlSize(this.hVj2stTP9x, GetFormSize(this));

			ApplyGridTheme(this.xrA2BVqdEn, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.xrA2BVqdEn);
			ApplyGridTheme(this.guj2fFDXMi, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.guj2fFDXMi);
			ApplyGridTheme(this.UNx2OsBYZa, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.UNx2OsBYZa);
			ApplyGridTheme(this.PHK2aOEoFi, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.PHK2aOEoFi);

			// Each grid's border color is read from its default cell style's selection back color
			// after the theme above has been applied. The shadow color is built by CreateColor
			// from 120 and that same color.
			ControlPainter.SetRoundedShadowWithBorder(this.xrA2BVqdEn, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.xrA2BVqdEn)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.xrA2BVqdEn))), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.guj2fFDXMi, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.guj2fFDXMi)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.guj2fFDXMi))), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.UNx2OsBYZa, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.UNx2OsBYZa)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.UNx2OsBYZa))), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.PHK2aOEoFi, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.PHK2aOEoFi)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.PHK2aOEoFi))), 1f);

			// These two controls use fixed blue and purple borders, and the three below take their
			// border from their own back color.
			ControlPainter.SetRoundedShadowWithBorder(this.xFi29qT3UF, 3, 10, new Color?(CreateColor(120, GetBlueColor())), new Color?(GetBlueColor()), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.erI21Qe9IZ, 3, 10, new Color?(CreateColor(120, GetPurpleColor())), new Color?(GetPurpleColor()), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.iva2K70FlR, 3, 10, new Color?(CreateColor(120, GetBackColor(this.iva2K70FlR))), new Color?(GetBackColor(this.iva2K70FlR)), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.vmN2GEUNAI, 3, 10, new Color?(CreateColor(120, GetBackColor(this.vmN2GEUNAI))), new Color?(GetBackColor(this.vmN2GEUNAI)), 1f);
			ControlPainter.SetRoundedShadowWithBorder(this.VEB28vAgSE, 3, 10, new Color?(CreateColor(120, GetBackColor(this.VEB28vAgSE))), new Color?(GetBackColor(this.VEB28vAgSE)), 1f);

			ApplyGridTheme(this.dgSatisFisBaslik, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.dgSatisFisBaslik);
			ControlPainter.SetRoundedShadowWithBorder(this.dgSatisFisBaslik, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.dgSatisFisBaslik)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.dgSatisFisBaslik))), 1f);

			ApplyGridTheme(this.YNX2Y7uViF, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.YNX2Y7uViF);
			ControlPainter.SetRoundedShadowWithBorder(this.YNX2Y7uViF, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.YNX2Y7uViF)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.YNX2Y7uViF))), 1f);

			ApplyGridTheme(this.q9X2FcHy51, POS.Controls.DataGridViewThemes.ThemeType.Silver);
			PrepareGrid(this.q9X2FcHy51);
			ControlPainter.SetRoundedShadowWithBorder(this.q9X2FcHy51, 3, 10, new Color?(CreateColor(120, GetSelectionBackColor(GetDefaultCellStyle(this.q9X2FcHy51)))), new Color?(GetSelectionBackColor(GetDefaultCellStyle(this.q9X2FcHy51))), 1f);
		}

		/// <summary>
		/// Has an empty body, so any event wired to it does nothing.
		/// </summary>
		private void EmptyEventHandler(object sender, EventArgs e)
		{
		}

		private void SelectionCombo_SelectedValueChanged(object sender, EventArgs e)
		{
			// rNH2eW8sXU is shown only while bbB24Z4Z7q has a selected value; a null value hides
			// it.
			SetVisible(this.rNH2eW8sXU, GetSelectedValue(this.bbB24Z4Z7q) != null);
		}

		/// <summary>
		/// Writes one root element with one attribute, then one WriteXmlFields call per row. When
		/// HasRecords is false, the file holds only the empty root.
		/// </summary>
		private void WriteReportXml(DataTable table, string fileName)
		{
			// XmlTextWriter with a file name creates the file or overwrites an existing one at
			// that path.
			XmlTextWriter xmlTextWriter = new XmlTextWriter(fileName, (Encoding)GetUtf8Encoding());
			WriteXmlStartDocument(xmlTextWriter);
			SetXmlFormatting(xmlTextWriter, Formatting.Indented);
			SetXmlIndentation(xmlTextWriter, 2);
			WriteXmlStartElement(xmlTextWriter, ResolveByIndex(261712));
			WriteXmlAttribute(xmlTextWriter, ResolveByIndex(261732), ResolveByIndex(261754));
			if (HasRecords(this.SrvLib, table))
			{
				for (int num = 0; num < GetCollectionCount(GetRows(table)); num++)
				{
					var row = GetRowAt(GetRows(table), num);
					// Three fields are written as plain text. The date and the three numbers are
					// formatted with fixed format strings, so the output does not depend on how
					// the grid displays them.
					WriteXmlFields(
						GetRowField(row, ResolveByIndex(261840)).ToString(),
						GetRowField(row, ResolveByIndex(54266)).ToString(),
						GetRowField(row, ResolveByIndex(15462)).ToString(),
						GetFieldAsDateTime(this.SrvLib, GetRowField(row, ResolveByIndex(7710))).ToString((string)ResolveByIndex(261866)),
						GetFieldAsFloat(this.SrvLib, GetRowField(row, ResolveByIndex(7450))).ToString((string)ResolveByIndex(261890)),
						GetFieldAsFloat(this.SrvLib, GetRowField(row, ResolveByIndex(7326))).ToString((string)ResolveByIndex(46846)),
						GetFieldAsFloat(this.SrvLib, GetRowField(row, ResolveByIndex(7586))).ToString((string)ResolveByIndex(261890)),
						xmlTextWriter);
				}
			}
			WriteXmlEndElement(xmlTextWriter);
			WriteXmlEndDocument(xmlTextWriter);
			// Closing the writer flushes the XML to disk; it must come after the end-document
			// call.
			CloseXmlWriter(xmlTextWriter);
		}

		private void ExportXmlButton_Click(object sender, EventArgs e)
		{
			string text;
			// When chkResmi is unchecked, an extra filter fragment is added to the query; when it
			// is checked, the empty string leaves the query without it.
			if (!IsChecked(this.chkResmi))
			{
				text = (string)ResolveByIndex(235130);
			}
			else
			{
				text = "";
			}
			// If the user declines, the method returns before any query runs.
			if (!AskConfirmation(this.SrvLib, GetXmlFileNotCreatedMessage(this.SrvLib.msg)))
			{
				return;
			}
			// The query text includes the device id twice, the company and period ids, the text
			// fragment chosen above, and the texts of GelPKhDhCm and nFCPzfZML6.
			DataTable dataTable = (DataTable)LoadDataTable(this.SrvLib, JoinStringArray(new string[]
			{
				(string)ResolveByIndex(261912),
				this.SrvLib.Deviceid,
				(string)ResolveByIndex(262156),
				this.SrvLib.Companyid.ToString(),
				(string)ResolveByIndex(247354),
				this.SrvLib.Cperiodid.ToString(),
				(string)ResolveByIndex(263036),
				this.SrvLib.Deviceid,
				text,
				(string)ResolveByIndex(263392),
				(string)GetControlText(this.GelPKhDhCm),
				(string)ResolveByIndex(234330),
				(string)GetControlText(this.nFCPzfZML6),
				(string)ResolveByIndex(263488)
			}));
			try
			{
				ExportTable(dataTable);
			}
			finally
			{
				if (dataTable != null)
				{
					DisposeObject(dataTable);
				}
			}
		}

		/// <summary>
		/// Follows the same steps as ExportXmlButton_Click, but calls CloseSession first and loads
		/// the table through GetDataTableByQuery.
		/// </summary>
		private void CloseAndExportXmlButton_Click(object sender, EventArgs e)
		{
			string text;
			if (!IsChecked(this.chkResmi))
			{
				text = (string)ResolveByIndex(235130);
			}
			else
			{
				text = "";
			}
			if (!AskConfirmation(this.SrvLib, GetXmlFileNotCreatedMessage(this.SrvLib.msg)))
			{
				return;
			}
			// The session is closed only after confirmation, so cancelling leaves it open, and the
			// query below runs after the close.
			CloseSession(sender, e);
			DataTable dataTable = (DataTable)GetDataTableByQuery(this.SrvLib, JoinStringArray(new string[]
			{
				(string)ResolveByIndex(261912),
				this.SrvLib.Deviceid,
				(string)ResolveByIndex(262156),
				this.SrvLib.Companyid.ToString(),
				(string)ResolveByIndex(247354),
				this.SrvLib.Cperiodid.ToString(),
				(string)ResolveByIndex(263036),
				this.SrvLib.Deviceid,
				text,
				(string)ResolveByIndex(263392),
				(string)GetControlText(this.GelPKhDhCm),
				(string)ResolveByIndex(234330),
				(string)GetControlText(this.nFCPzfZML6),
				(string)ResolveByIndex(263488)
			}));
			try
			{
				ExportTable(dataTable);
			}
			finally
			{
				if (dataTable != null)
				{
					DisposeObject(dataTable);
				}
			}
		}

		private void ExportTable(DataTable dataTable)
		{
			SetAutoGenerateColumns(this.PHK2aOEoFi, false);
			SetDataSource(this.PHK2aOEoFi, dataTable);
			if (GetCollectionCount(GetRows(dataTable)) <= 0)
			{
				return;
			}
			if (!DirectoryExists(JoinTwoStrings(this.SrvLib.ProgramPath, ResolveByIndex(263862))))
			{
				CreateDirectoryPath(JoinTwoStrings(this.SrvLib.ProgramPath, ResolveByIndex(263862)));
			}
			// The path is the program path, the device id and today's date joined by fixed
			// fragments. A second export by the same device on the same day gets the same name and
			// overwrites the earlier file.
			string fileName = (string)JoinStringArray(new string[]
			{
				this.SrvLib.ProgramPath,
				(string)ResolveByIndex(263874),
				this.SrvLib.Deviceid,
				(string)ResolveByIndex(482),
				GetToday().ToString((string)ResolveByIndex(263888)),
				(string)ResolveByIndex(186054)
			});
			WriteReportXml(dataTable, fileName);
			// Reports success together with the full path of the written file.
			ShowMessageWithType(this.SrvLib, JoinThreeStrings(GetFileCreatedMessage(this.SrvLib.msg), ResolveByIndex(22102), fileName), true);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes kuYPtewxA6 only on explicit disposal, then lets the base form release its
			// own resources.
			if (disposing && this.kuYPtewxA6 != null)
			{
				DisposeObject(this.kuYPtewxA6);
			}
			base.Dispose(disposing);
		}
	}
}
