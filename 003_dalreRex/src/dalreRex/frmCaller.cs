/*
 * Looks up a caller by phone number and fills the form's fields from the first row returned by the
 * mp_get_caller database function. CariBul needs SrvLib to be assigned first, because it uses that
 * shared instance for the query, the company id, the device id and the customer points. When no
 * row matches, the form enables its entry controls and generates a provisional account number
 * instead. The cancel and OK handlers set DialogResult and then close the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using dalreRex.Controls;


namespace dalreRex
{
	public partial class frmCaller : Form
	{
		private ArrayList storeIds = new ArrayList();
		public dravoZo SrvLib;
		/// <summary>
		/// Holds the result of the last CariBul query and stays public, so code outside the form
		/// can read the full caller row set.
		/// </summary>
		public DataTable dtAct;
		private DataSet dsIlIlce;
		private string RmZJcSoSE1 = "";
		private IContainer components = null;
		private LollipopButton btnsearch;
		private LollipopButton btnnew;
		private LollipopButton btnclr;
		private LollipopButton btncpy;
		private LollipopButton btnekle;
		private LollipopButton btndel;
		private LollipopButton btnedit;
		private LollipopButton btnkapat;
		private LollipopButton btnrapor;
		private TextBox edtteltipi;
		private TextBox edtdate;
		private TextBox edteskitel;
		private TextBox edtcaratipi;
		private TextBox edtxm;
		private Panel edtteladr;
		public TextBox edtactname;
		private TextBox edtplaka;
		private TextBox myeditnot;
		private LollipopButton btnxfreddtl;
		private LollipopButton btnCSfm;
		private TextBox edtressonu;
		private TextBox edtsipstat;
		private LollipopButton btnonline;
		public LollipopButton lblTelNo;
		public TextBox edtactno;
		public LollipopButton btnsiparis;
		private TextBox edtdur1;
		private LollipopLabel lollipopLabel1;
		private LollipopButton btn_Print;
		private NumericUpDown numPoints;
		private LollipopButton btnPoints;
		private DobuleBufferTableTayoutPanel tableLayout;
		private LollipopButton btnContact;
		private TextBox edtconacttel;
		private LollipopButton btnSend;
		private LollipopButton btnHistory;
		private LollipopToggle edtsmsreport;
		private ErrorProvider errorProvider1;
		private Panel pnlCustomer;
		public frmCaller()
		{
			InitializeComponent();
		}
		public void CariBul(string TelNo)
		{
			lblTelNo.Text = TelNo;
			// The same escaped number is passed as all three arguments of mp_get_caller.
			string tel = SqlText(TelNo);
			dtAct = SrvLib.GetDataTable(new StringBuilder("SELECT * FROM mp_get_caller(").Append(SrvLib.Companyid.ToString()).Append(",'").Append(tel)
				.Append("','")
				.Append(tel)
				.Append("','")
				.Append(tel)
				.Append("')").ToString());
			// Only the first row fills the fields, and any further matching rows are ignored.
			bool flag = dtAct.Rows.Count > 0;
			if (flag)
			{
				edtactno.Text = dtAct.Rows[0]["export"].ToString();
				edtactname.Text = dtAct.Rows[0]["ACTNAME"].ToString();
				edtteltipi.Text = dtAct.Rows[0]["teldesc"].ToString();
				edtdate.Text = dtAct.Rows[0]["siptarih"].ToString();
				edtsipstat.Text = dtAct.Rows[0]["sipstatusnot"].ToString();
				edteskitel.Text = dtAct.Rows[0]["another_phn"].ToString();
				edtcaratipi.Text = dtAct.Rows[0]["cartype"].ToString();
				myeditnot.Text = dtAct.Rows[0]["ADDR_NAME"].ToString();
				edtplaka.Text = dtAct.Rows[0]["plaka"].ToString();
				edtressonu.Text = dtAct.Rows[0]["RESDESC"].ToString();
				edtconacttel.Text = dtAct.Rows[0]["conacttel"].ToString();
				edtdur1.Text = dtAct.Rows[0]["onpao1"].ToString();
				edtxm.Text = dtAct.Rows[0]["X_M"].ToString();
				numPoints.Value = Convert.ToDecimal(SrvLib.GetCustomerPoints(dtAct.Rows[0]["CUSTCODE"]));
				// A known caller locks the address panel and the add button, and the else branch
				// unlocks both for a new entry.
				edtteladr.Enabled = false;
				btnekle.Enabled = false;
			}
			else
			{
				edtteladr.Enabled = true;
				btnekle.Enabled = true;
				// The timestamp follows the current culture's format, and only '-', ':' and spaces
				// are removed, so other separators such as '/' or '.' stay in the number.
				edtactno.Text = string.Concat("N", SrvLib.Deviceid.ToString(), "-", DateTime.Now.ToString().Replace("-", "").Replace(":", "").Replace(" ", ""));
				edtactno.Enabled = false;
			}
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b, and null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		private void OnCancelClick(object e, EventArgs g)
		{
			// DialogResult is set before Close so that code calling ShowDialog receives Cancel.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void OnOkClick(object e, EventArgs g)
		{
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
