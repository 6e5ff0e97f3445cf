using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class PrintForm : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrintReport(object sender, EventArgs args)
		{
			DataTable tblSatir = (DataTable)GetDataTable(SrvLib, BoxIntValue(276234));
			// The query text is built from three pieces, the middle one formatted with the fixed
			// value 10.55.
			DataTable dataTable = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(BoxIntValue(276300), FormatWithArgument(BoxIntValue(414), 10.55), BoxIntValue(218302)));
			// dataTable goes in the first data slot and tblSatir in the third.
			SrvLib.FastYazdir(dataTable, null, tblSatir, (string)BoxIntValue(218340), true, false, (string)GetXmlValue(SrvLib, BoxIntValue(17756), BoxIntValue(153836), ""), false, false, false, 1, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components stays null when the form holds no container components.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
