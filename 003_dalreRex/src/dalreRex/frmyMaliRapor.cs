/*
 * Collects a start and end date from two pickers. Confirming writes both as zero-padded
 * day.month.year strings into sdate and edate and sets DialogResult to OK. Cancelling sets it to
 * Cancel and leaves both strings unset.
 */
using System;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmyMaliRapor : Form
	{
		public dravoZo SrvLib;

		public string sdate;

		public string edate;

		public frmyMaliRapor()
		{
			this.InitializeComponent();
		}

		private void btnVazgeç_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			// The left picker, cmbTarih2, supplies the start date. For example, day 5 and month 3
			// give "05.03." followed by the four-digit year.
			this.sdate = this.cmbTarih2.Value.Day.ToString("00") + "." + this.cmbTarih2.Value.Month.ToString("00") + "." + this.cmbTarih2.Value.Year.ToString("0000");
			this.edate = this.cmbTarih1.Value.Day.ToString("00") + "." + this.cmbTarih1.Value.Month.ToString("00") + "." + this.cmbTarih1.Value.Year.ToString("0000");
			this.DialogResult = DialogResult.OK;
		}
	}
}
