/*
 * Prints a text slip on a named printer without showing a dialog. PrintSlip stores the text in
 * shared static state, hooks OnPrintPage for one Print call, then unhooks it. FisPortu must hold a
 * printer name first, since an empty name or empty text makes the call do nothing.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Resources2;
using Startup2;

namespace dalreRex;

public static class SlipPrinting
{
	private static PrintDocument printDocument;

	private static PrintDialog printDialog;

	private static string slipText;

	public static string FisPortu;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void AttachPrintPage()
	{
		printDocument.PrintPage += new PrintPageEventHandler(OnPrintPage);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnPrintPage(object sender, PrintPageEventArgs e)
	{
		// HasMorePages stays false, so all text goes on a single page, drawn from near the
		// top-left corner.
		e.Graphics.DrawString(slipText, new Font(StringResources.GetString(5624), 7.5f, FontStyle.Bold), Brushes.Black, 0.1f, 0.1f);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void PrintSlip(string SliptStr)
	{
		if (FisPortu == "")
		{
			return;
		}
		if (SliptStr == "")
		{
			return;
		}
		AttachPrintPage();
		slipText = SliptStr;
		// Assigning Document makes the dialog's PrinterSettings the document's own, so the printer
		// name set next applies to this printout.
		printDialog.Document = printDocument;
		printDialog.PrinterSettings.PrinterName = FisPortu;
		printDocument.Print();
		// Unhooking the handler keeps the next call from drawing the slip twice.
		printDocument.PrintPage -= new PrintPageEventHandler(OnPrintPage);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static SlipPrinting()
	{
		Bootstrapper.uj3vWEezK0GwS();
		printDocument = new PrintDocument();
		printDialog = new PrintDialog();
		slipText = "";
		FisPortu = "";
	}
}
