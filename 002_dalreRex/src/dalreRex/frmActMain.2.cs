/*
 * Handles the form's work on a single stock record keyed by actid: resetting the editor, printing
 * a date-ranged report, showing, previewing, uploading and deleting product images, saving edits
 * and tracking the active search field. Most actions first call ConnectToDatabase on SrvLib and
 * stop, sometimes with a message, when it fails. actid is the shared key: btnClear_Click sets it
 * to zero, SaveRecord does nothing unless it is positive, and the report and image queries filter
 * on it together with SrvLib.Companyid. LoadThumbnails rebuilds ThumbnailPanel from the image
 * rows, and ConfirmAndRemoveImage and UploadImage call it again after changing the table.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dalreRex;
using lorvilioTicket;

namespace dalreRex;

public partial class frmActMain : Form
{
	/// <summary>
	/// Sets the search back to the Name field and empties the inputs. Setting actid to 0 detaches
	/// the form from any record, so SaveRecord returns without updating until a record is loaded
	/// again.
	/// </summary>
	public void btnClear_Click(object sender, EventArgs e)
	{
		FieldSearch = "Name";
		TextSearch = "";
		edtCariAdi.Text = "";
		edtCariNo.Text = "";
		NoteTextBox.Text = "";
		// Hiding the upload and delete buttons and clearing the thumbnails keeps image actions
		// unavailable while no record is selected.
		UploadButton.Visible = false;
		edrBakiye.Text = "";
		AddressBox.Text = "";
		CodeTextBox.Text = "";
		SecondNoteTextBox.Text = "";
		CategoryCombo.SelectedIndex = -1;
		CustomerCombo.SelectedIndex = -1;
		DeleteButton.Visible = false;
		actid = 0;
		BalanceLabel.Visible = false;
		ThumbnailPanel.Controls.Clear();
		FilterPanel.Visible = false;
	}

	/// <summary>
	/// Asks for a date range in a modal dialog, then loads three tables for the current actid and
	/// company and passes them to FastYazdir.
	/// </summary>
	private void PrintReport(object a, EventArgs b)
	{
		string text = "";
		string text2 = "";
		frmselectdate frmselectdate2 = new frmselectdate();
		try
		{
			SetFormOwner(frmselectdate2, this);
			SetFormTopMost(frmselectdate2, true);
			// Cancelling the dialog returns here, and the finally block still disposes it.
			if (ShowFormDialog(frmselectdate2) != DialogResult.OK)
			{
				return;
			}
			DateTime date = GetPickerDate(frmselectdate2.edtstartdate);
			// Only the calendar day is kept, so a picker value of 14:30 becomes midnight on the
			// same day before it is formatted.
			date = date.Date;
			text = date.ToString("");
			date = GetPickerDate(frmselectdate2.edenddate);
			date = date.Date;
			text2 = date.ToString("");
		}
		finally
		{
			if (frmselectdate2 != null)
			{
				DisposeObject(frmselectdate2);
			}
		}
		if (!ConnectToDatabase(SrvLib))
		{
			ShowMessage(SrvLib, GetServerConnectionErrorMessage(SrvLib.msg));
			return;
		}
		string text3 = (string)FormatWithArray("s.list_DT_Report_Forms {0} {1} {2} {3}", new object[] { text, text2, actid.ToString(), SrvLib.Companyid });
		DataTable dataTable = (DataTable)LoadDataTableByName(SrvLib, text3);
		DataTable dataTable2 = (DataTable)LoadDataTableByName(SrvLib, ConcatStringArray(new string[] { "s.fis_hareket_listesi_tarih_dahil_sicilkart  ", actid.ToString(), " ,", SrvLib.Companyid.ToString(), "" }));
		// The report is printed only when the first table has rows; otherwise a message is shown
		// instead. The second table is loaded in both cases.
		if (GetCollectionCount(GetTableRows(dataTable)) > 0)
		{
			DataTable dataTable3 = (DataTable)LoadDataTableByName(SrvLib, ConcatFourStrings("s.list_DT_Action_Forms ", SrvLib.Companyid.ToString(), " ", actid.ToString()));
			// The form is hidden while FastYazdir runs and shown again once it returns.
			HideControl(this);
			SrvLib.FastYazdir(dataTable, dataTable2, dataTable3, "Tüm Carilerin Bakiyeleri", IsCheckBoxChecked(ShowDetailsCheck), flatform: true, "", compressreport: true, synchforprint: true, revismode: false, 1, null);
			ShowControl(this);
		}
		else
		{
			HideControl(this);
			ShowMessage(SrvLib, GetStockMovementMessage(SrvLib.msg));
			ShowControl(this);
		}
	}

	private void FocusCustomerName(object a, EventArgs b)
	{
		FocusControl(edtCariAdi);
	}

	private void HandleNoOpFirst(object a, EventArgs b)
	{
	}

	private void HandleNoOpSecond(object a, EventArgs b)
	{
	}

	private void ToggleDetailsCheck(object a, EventArgs b)
	{
		SetControlVisible(ShowDetailsCheck, !IsControlVisible(ShowDetailsCheck));
	}

	/// <summary>
	/// Reads the Gorsel1 column of row b as image bytes. It returns null when the field has no
	/// value, when the byte array is empty, or when anything throws, such as a bad row index, a
	/// non-byte value or bytes that are not a valid image.
	/// </summary>
	private Bitmap LoadImageFromRow(DataTable a, int b)
	{
		try
		{
			byte[] array = new byte[0];
			if (AreStringsDifferent(GetRowFieldValue(GetRowAt(GetTableRows(a), b), "Gorsel1").ToString(), ""))
			{
				array = (byte[])GetRowFieldValue(GetRowAt(GetTableRows(a), b), "Gorsel1");
			}
			if (array.Length != 0)
			{
				try
				{
					// The stream is left open because a GDI+ Bitmap needs its source stream for as
					// long as the bitmap is in use.
					MemoryStream memoryStream = new MemoryStream(array);
					return new Bitmap(memoryStream);
				}
				catch
				{
					return null;
				}
			}
			return null;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Expects the sender to be a PictureBox and shows its image in a dialog 100 pixels smaller
	/// than the primary screen in each direction. For example, a 1920x1080 screen gives a 1820x980
	/// dialog.
	/// </summary>
	private void OpenImagePreview(object a, EventArgs b)
	{
		frmImage frmImage2 = new frmImage();
		try
		{
			SetPictureImage(frmImage2.pbstockimage, GetPictureImage(a as PictureBox));
			SetFormSize(frmImage2, new Size(GetScreenBounds(GetPrimaryScreen()).Width - 100, GetScreenBounds(GetPrimaryScreen()).Height - 100));
			SetFormStartPosition2(frmImage2, FormStartPosition.CenterScreen);
			ShowFormDialog(frmImage2);
		}
		finally
		{
			if (frmImage2 != null)
			{
				((IDisposable)frmImage2).Dispose();
			}
		}
	}

	private void LoadThumbnails(object a, EventArgs b)
	{
		// Clearing first stops repeated calls from stacking duplicate thumbnails. If the
		// connection or the query fails, the panel is simply left empty.
		ClearControlChildren(GetControlChildren(ThumbnailPanel));
		if (!ConnectToDatabase(SrvLib))
		{
			return;
		}
		DataTable dataTable = (DataTable)LoadDataTableByName(SrvLib, FormatWithThreeValues("Select p.* From scf_product_images  p, scf_stock s Where p.IsActive=1 And p.StockId=s.ID And p.CompanyId={0} And s.ID = {1}", SrvLib.Companyid, actid));
		try
		{
			if (!HasRecords(SrvLib, dataTable))
			{
				return;
			}
			for (int num2 = 0; num2 < GetCollectionCount(GetTableRows(dataTable)); num2++)
			{
				PictureBox pictureBox = new PictureBox();
				Button button = new Button();
				SetControlName(button, FormatText("Onay ", GetRowFieldValue(GetRowAt(GetTableRows(dataTable), num2), "Gorsel1")));
				SetControlText(button, "X");
				SetControlSize(button, new Size(20, 20));
				SetButtonFlatStyle(button, FlatStyle.Flat);
				SetControlBackColor(button, GetTomatoColor());
				SetFlatBorderColor(GetButtonFlatAppearance(button), GetRedColor());
				SetControlForeColor(button, GetWhiteColor());
				// The Tag holds the raw image bytes, which ConfirmAndRemoveImage sends back as the
				// key for matching the row to delete.
				SetControlTag(button, GetRowFieldValue(GetRowAt(GetTableRows(dataTable), num2), "Gorsel1"));
				AddControlClickHandler(button, new EventHandler(ConfirmAndRemoveImage));
				SetControlHeight(pictureBox, 75);
				SetControlWidth(pictureBox, 75);
				// The delete button is added as a child of the picture box, so it sits on top of
				// the thumbnail.
				AddControlChild(GetControlChildren(pictureBox), button);
				AddControlClickHandler(pictureBox, new EventHandler(OpenImagePreview));
				SetControlName(pictureBox, FormatText("Gorsel ", GetRowFieldValue(GetRowAt(GetTableRows(dataTable), num2), "Gorsel1")));
				SetPictureSizeMode(pictureBox, PictureBoxSizeMode.StretchImage);
				SetPictureImage(pictureBox, LoadImageFromRow(dataTable, num2));
				AddControlChild(GetControlChildren(ThumbnailPanel), pictureBox);
			}
		}
		finally
		{
			// Only the table is disposed here. The bitmaps created from it stay owned by the
			// picture boxes.
			if (dataTable != null)
			{
				((IDisposable)dataTable).Dispose();
			}
		}
	}

	private void ConfirmAndRemoveImage(object a, EventArgs b)
	{
		bool flag = ShowConfirmMessage(SrvLib, "Do you want to  this image delete? ", false, false);
		if (!flag)
		{
			return;
		}
		ArrayList arrayList = new ArrayList();
		AddQueryParams(SrvLib, arrayList, "Gorsel1", GetControlTag(a as Button));
		RunCommandWithParams(SrvLib, FormatWithThreeValues("Delete From scf_product_images WHERE CompanyId={0} And StockId = {1} AND CONVERT(varbinary(max), Gorsel1) = @Gorsel1", SrvLib.Companyid, actid), arrayList);
		LoadThumbnails(a, b);
	}

	/// <summary>
	/// Needs a connection and a chosen file, and cancelling the file dialog inserts nothing.
	/// Otherwise it reads the whole file into memory, inserts it with the stock id, reloads the
	/// thumbnails and shows a message.
	/// </summary>
	private void UploadImage(object a, EventArgs b)
	{
		bool flag = ConnectToDatabase(SrvLib);
		if (!flag)
		{
			ShowMessage(SrvLib, "Control-Sicilkart-Resimyükle Resim adý yazýlmadýðýndan çýkýlýyor.");
			return;
		}
		OpenFileDialog openFileDialog2 = new OpenFileDialog();
		bool flag2 = ShowCommonDialog(openFileDialog2) == DialogResult.OK;
		if (!flag2)
		{
			return;
		}
		byte[] array = (byte[])ReadFileBytes(GetDialogFileName(openFileDialog2));
		ArrayList arrayList = new ArrayList();
		AddQueryParams(SrvLib, arrayList, "", SrvLib.Companyid);
		AddQueryParams(SrvLib, arrayList, "Gorsel1", FetchScalarValue(SrvLib, FormatWithThreeValues("", SrvLib.Companyid, actid)));
		AddQueryParams(SrvLib, arrayList, "StockId", actid);
		AddQueryParams(SrvLib, arrayList, "Gorsel1", array);
		InsertIntoTable(SrvLib, "Gorsel1", arrayList);
		LoadThumbnails(null, null);
		SrvLib.ShowMesaj(this, "Resim Upload Edilebilmesi için PC'nin internete baðlý olmasý lazým", GetBlueColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
	}

	/// <summary>
	/// Runs only for a loaded record (actid &gt; 0) with a live connection. The text values from
	/// the controls go through EscapeSqlText before being formatted into the update statement.
	/// Depending on the result, the same statement is then run through RunCeCommand with a shorter
	/// argument list.
	/// </summary>
	private void SaveRecord(object a, EventArgs b)
	{
		bool flag = actid > 0;
		if (!flag)
		{
			return;
		}
		if (!ConnectToDatabase(SrvLib))
		{
			ShowMessage(SrvLib, "Lütfen önce fiþe baðlayýn");
			return;
		}
		string text = (string)RunCommandWithParams(SrvLib, FormatWithArray("Update s.scf_stock Set Adi=@0 ,KetBirim='@1',AlisBirim='@2',Aciklama='@3',Aciklama2='@4',Aciklama3='@5',Aciklama4='@6',Aciklama5='@7',SeviyeFiyatUstLimit=@8,UpdateUserId=@9,Langid=@10 WHERE CompanyId = @11 AND Id= @12 Select 1; ", new object[] { EscapeSqlText(GetControlText(edtCariAdi)), EscapeSqlText(GetListSelectedValue(CategoryCombo)), EscapeSqlText(GetListSelectedValue(CustomerCombo)), EscapeSqlText(GetControlText(NoteTextBox)), EscapeSqlText(GetControlText(SecondNoteTextBox)), EscapeSqlText(GetControlText(CodeTextBox)), EscapeSqlText(GetControlText(AddressBox)), GetServerDateTime(SrvLib), SrvLib.UserId, SrvLib.Companyid, actid }), null);
		if (StringContains(text, ""))
		{
			RunCeCommand(SrvLib, FormatWithArray("Update s.scf_stock Set Adi=@0 ,KetBirim='@1',AlisBirim='@2',Aciklama='@3',Aciklama2='@4',Aciklama3='@5',Aciklama4='@6',Aciklama5='@7',SeviyeFiyatUstLimit=@8,UpdateUserId=@9,Langid=@10 WHERE CompanyId = @11 AND Id= @12 Select 1; ", new object[] { EscapeSqlText(GetControlText(edtCariAdi)), EscapeSqlText(GetListSelectedValue(CategoryCombo)), EscapeSqlText(GetListSelectedValue(CustomerCombo)), EscapeSqlText(GetControlText(NoteTextBox)), EscapeSqlText(GetControlText(SecondNoteTextBox)), EscapeSqlText(GetControlText(CodeTextBox)), EscapeSqlText(GetControlText(AddressBox)), SrvLib.Companyid, actid }), null);
		}
		ShowMessage(SrvLib, "Control-Sicilkart-Resimyükle Sicilkart kartýnýzýn deðiþmektedir");
	}

	private void SyncSearchFields(object a, EventArgs b)
	{
		// The sender must be a TextBox: its Tag names the field to search and its Text is the
		// value. A sender that is not a TextBox, or one with a null Tag, throws a
		// NullReferenceException.
		FieldSearch = GetControlTag(a as System.Windows.Forms.TextBox).ToString();
		TextSearch = GetControlText(a as System.Windows.Forms.TextBox).ToString();
	}

	/// <summary>
	/// Doubles single quotes so the text can sit inside a quoted SQL literal, for example O'Neil
	/// becomes O''Neil. A null value is returned as null.
	/// </summary>
	private static string EscapeSqlText(object value)
	{
		return value == null ? null : value.ToString().Replace("'", "''");
	}
}
