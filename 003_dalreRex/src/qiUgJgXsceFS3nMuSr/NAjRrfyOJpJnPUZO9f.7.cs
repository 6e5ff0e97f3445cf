/*
 * Passes an account transaction to mlUsrweH95, then does follow-up work for its account.
 * hwQsgOODpS builds a named parameter list from the company, the current period and the
 * transaction's fields, then calls V1EsuewrL1. V1EsuewrL1 stops when OnlineCalis is set. Otherwise
 * it reads the account's stored debit and credit, finds the sign of the balance after this
 * transaction, and makes two Rh9syCCVqP calls.
 */
using Pan;
using PopCalc.Library;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using dravoZo;
using static cChOOzuOmTOARGa8yHR.sOQOjXOqyEvudnHXVdh;
using static gHRPG2OqRcS8rm477hk.PL5OafO0JI38iaLh6Rm;
using static gHRPG2OqRcS8rm477hk.Oy2VxoOZQCcymcEwuMT;
using static qiUgJgXsceFS3nMuSr.V158PQetsogJlRQ8cP2;
using static iCxilbOVKjBL3G0Yjib.UHz01KOdfR3rTL3BZ3R;
using static fW7b9zOjDnqkVgLjUGl.ZJCr88OR9FvWtyIpyJW;
using static btL4QiOzpvn5keJctEm.AKDJpZO8U3PNbKivmHU;
using static l7QMvqcxmh.LNOC5O4Mg4MGjZej3QN;
using static WALhPpOpyG6Tnvb3W5D.niGo1JOJIKOT9OctyVu;
using static mmsw0aOFXyDYqX4u3ri.BRun6hOjmReYs1x8RkQ;
using static Hlk8vNOugJUH0qD7hY1.Reqb1wOXRgHzg6fsNcE;
using static C14zYqOhKYddAT0cPQA.VT6XetO1WOGXaOgTx9r;

namespace qiUgJgXsceFS3nMuSr {
	internal partial class NAjRrfyOJpJnPUZO9f {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void V1EsuewrL1(ActTrans e) {
			bool online = ((dravoZo)qdRsIUF8er).OnlineCalis;
			// When OnlineCalis is true, neither the lookup nor either Rh9syCCVqP call runs.
			if (online) {
				return;
			}
			try {
				// Fills the shared EuEsKokYfg field using text that includes the account id; the
				// balance tests below read only its entry at index 0.
				EuEsKokYfg = HN2SrgsHKn8IEOETN9k(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(89282), re5ke7OI0N64RfeP1rN(qdRsIUF8er), iSiyd4s1sOjOqYwc778(37462), e.ActId.ToString()));
				// Kept when the net balance is exactly zero, with secondPart left empty.
				string firstPart = (string)iSiyd4s1sOjOqYwc778(3132);
				string secondPart = "";
				// Net is stored debit + e.Debit − (stored credit + e.Credit). For example, stored
				// 100 and 40 with e.Credit 80 gives −20, which selects the negative pair.
				bool isNegative = YtBCwZ0PuniSu5k4wH0(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(9100))) + e.Debit - (YtBCwZ0PuniSu5k4wH0(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(9084))) + e.Credit) < 0d;
				if (isNegative) {
					firstPart = (string)iSiyd4s1sOjOqYwc778(89360);
					secondPart = (string)iSiyd4s1sOjOqYwc778(6438);
				} else {
					bool isPositive = YtBCwZ0PuniSu5k4wH0(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(9100))) + e.Debit - (YtBCwZ0PuniSu5k4wH0(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(9084))) + e.Credit) > 0d;
					if (isPositive) {
						firstPart = (string)iSiyd4s1sOjOqYwc778(89370);
						secondPart = (string)iSiyd4s1sOjOqYwc778(89380);
					}
				}
				ArrayList parameters = new ArrayList();
				// Both calls below share this list; its debit and credit keys match the keys read
				// above.
				VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(4618), (object)((dravoZo)qdRsIUF8er).Companyid);
				VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6768), (object)e.ActId);
				VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(9100), (object)e.Debit);
				VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(9084), (object)e.Credit);
				Rh9syCCVqP((string)iSiyd4s1sOjOqYwc778(89386), parameters);
				// Joins five pieces in order, with firstPart second and secondPart fourth.
				Rh9syCCVqP((string)PKuUpisAS3dgQq2TwYM(new string[]{
					(string)iSiyd4s1sOjOqYwc778(89616), firstPart, (string)iSiyd4s1sOjOqYwc778(89744), secondPart, (string)iSiyd4s1sOjOqYwc778(89790)
				}), parameters);
			} catch (Exception ex) {
				// A failure is reported with the exception text and not rethrown.
				zekYHUOZCebUeUA8rBc(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(89892), dwKyl3ObU4JMumr8gWW(ex)));
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void hwQsgOODpS(ActTrans e) {
			ArrayList parameters = new ArrayList();
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(4618), (object)((dravoZo)qdRsIUF8er).Companyid);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7178), (object)((dravoZo)qdRsIUF8er).Cperiodid);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6768), (object)e.ActId);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6126), (object)e.TransDate);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7428), (object)e.ItemNo);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7910), e.Description);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12546), (object)e.Root);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12558), (object)e.RootId);
			// A fixed value, not a field of the transaction.
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(89920), iSiyd4s1sOjOqYwc778(89942));
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12574), e.RootReceiptNo);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12604), (object)e.RootReceiptItemNo);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(9100), (object)e.Debit);
			VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(9084), (object)e.Credit);
			mlUsrweH95((string)iSiyd4s1sOjOqYwc778(12688), parameters);
			// This runs only after mlUsrweH95 returns; if that call throws, it is skipped.
			V1EsuewrL1(e);
		}
	}
}
