/*
 * Reads a phone number from the payment terminal while a wait message is shown, puts it in the
 * customer search field and runs the customer search; disposal also releases one held component.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using D10IntegrationLib;

namespace dalreRex
{
	public partial class frmActMain : Form
	{
		private void btnTerminalPhone_Click(object sender, EventArgs e)
		{
			try
			{
				SrvLib.ShowMesaj(this, (string)BoxIntValue(305446), GetDarkBlueColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
				PaymentResponse response = (PaymentResponse)GetVerifonePhone();
				// Only a result code of zero counts as success; on any other code no field is
				// filled.
				bool success = GetResultCode(GetPaymentResult(response)) == 0;
				if (success)
				{
					SetControlText(tDp7FjFsnN, response.PaymentDataList.Where(DelegateCache.Instance.MatchesTagValue).FirstOrDefault().value);
					SyncSearchFields(tDp7FjFsnN, e);
					HideMessageControl(SrvLib, this);
					btnMusteriAra_Click(btnMusteriAra, e);
				}
			}
			finally
			{
				// Runs even when a call throws, so the wait message is closed on every path.
				HideMessageControl(SrvLib, this);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Ns17k1KcXV != null)
			{
				Ns17k1KcXV.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
