/*
 * Event handlers for the main sales form, plus a static screen-capture helper. Most handlers
 * follow one pattern: call pUpFXlvbPFKaAA6EAB7A on PFctxSyNmj with false, store a new dialog in a
 * form field as well as a local, show it, act only on DialogResult.OK, then pass the local to
 * ajWDV3vvhYVeSo9p3FBw and call pUpFXlvbPFKaAA6EAB7A with true in finally blocks. Results flow
 * into dtFisDetay or QEsiOYfOgk and are saved through SrvLib, and ToplamlariHesapla then runs
 * after the rows change. The exit handler refuses to close while either thread flag is set or
 * dtFisDetay still holds rows.
 */
using OpenNETCF.Net;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using OpenNETCF.WindowsCE;
using OpenNETCF;
using Ionic.Zip;
using OpenNETCF.Drawing;
using System.Data;
using Yaz_ar_Kasa.Utility;
using AxcidLib;
using System.Data.SqlServerCe;
using System.Web;
using YazarKasaDll;
using YBAZARKASA;
using Printer;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PopCalc;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSpec_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);
					frmSpecSecim form = M57iA9gmW9 = new frmSpecSecim();
					try
					{
						anes1qvRN8ggf3hBs67x(SrvLib, M57iA9gmW9);
						M57iA9gmW9.SrvLib = SrvLib;
						tY6LFWvqgXL3wGDEeTDK(M57iA9gmW9, zECtv3vuZXEkYGg4ND0L(173328), null);
						sQIltVvq7s51iHbiKBxq(M57iA9gmW9);
						// There are three early exits: one on a text test of the dialog, one when
						// the result is not OK, and one when SecilenRef is -1. The outer finally
						// still runs for each of them.
						if (YcXS3AvvsYkicj9T5RtN(HWc7STvvfj2NJSWp40NN(M57iA9gmW9).ToString(), ""))
							return;
						if (JYHh1YvvDSlUIeDTLXJb(M57iA9gmW9) != DialogResult.OK)
							return;
						if (M57iA9gmW9.SecilenRef == -1)
							return;
						// Both tables are read before the two statements below run, so Edit
						// receives the rows as they were before those statements. Each query is
						// filtered by Companyid, Cperiodid and SecilenRef.
						DataTable firstTable = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, cJqNHLvvZfAxFLKi0foH(new string[] { (string)zECtv3vuZXEkYGg4ND0L(173346), SrvLib.Companyid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(11642), SrvLib.Cperiodid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(7086), M57iA9gmW9.SecilenRef.ToString() }));
						DataTable secondTable = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, cJqNHLvvZfAxFLKi0foH(new string[] { (string)zECtv3vuZXEkYGg4ND0L(173430), SrvLib.Companyid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(11642), SrvLib.Cperiodid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(7086), M57iA9gmW9.SecilenRef.ToString() }));
						DXaMUkvZRNkITpfviZtN(SrvLib, cJqNHLvvZfAxFLKi0foH(new string[] { (string)zECtv3vuZXEkYGg4ND0L(173522), SrvLib.Companyid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(11642), SrvLib.Cperiodid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(7086), M57iA9gmW9.SecilenRef.ToString() }), null);
						DXaMUkvZRNkITpfviZtN(SrvLib, cJqNHLvvZfAxFLKi0foH(new string[] { (string)zECtv3vuZXEkYGg4ND0L(173592), SrvLib.Companyid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(11642), SrvLib.Cperiodid.ToString(), (string)zECtv3vuZXEkYGg4ND0L(7086), M57iA9gmW9.SecilenRef.ToString() }), null);
						// Edit gets the two earlier snapshots together with the fixed arguments 0
						// and 101.
						Edit(firstTable, secondTable, 0, 101);
						DataTable specRows = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, TfVms2vv6qcvJO3ppFUi(zECtv3vuZXEkYGg4ND0L(173670), cMVttCvJWZlauXFvYDgG(SrvLib), zECtv3vuZXEkYGg4ND0L(7086), M57iA9gmW9.SecilenRef.ToString()));
						// Each option row becomes a new row in QEsiOYfOgk, with the first column
						// set to 0. The table is saved after every row, so rows added before a
						// failure stay saved while the error is shown.
						for (int i = 0; i < zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(specRows)); i++)
						{
							DataRow row = (DataRow)hU0tXbvbbTLcu7gTs64o(QEsiOYfOgk);
							oYlun2vujWenNJb1apon(row, zECtv3vuZXEkYGg4ND0L(7150), (object)0);
							oYlun2vujWenNJb1apon(row, zECtv3vuZXEkYGg4ND0L(7598), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(specRows), i), zECtv3vuZXEkYGg4ND0L(7598)));
							oYlun2vujWenNJb1apon(row, zECtv3vuZXEkYGg4ND0L(3678), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(specRows), i), zECtv3vuZXEkYGg4ND0L(3678)));
							oYlun2vujWenNJb1apon(row, zECtv3vuZXEkYGg4ND0L(42156), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(specRows), i), zECtv3vuZXEkYGg4ND0L(42156)));
							gee3EmvJJPlQXaao75c5(bsdvH4vuoPtXuEPgYtpC(QEsiOYfOgk), row);
							C3gFs3vb6wlgxpAdVao3(SrvLib, QEsiOYfOgk);
						}
						// Totals and the stock image are refreshed once, after all option rows
						// have been added.
						ToplamlariHesapla();
						StokResimRefresh();
					}
					finally
					{
						if (form != null)
							ajWDV3vvhYVeSo9p3FBw(form);
					}
				}
				catch (Exception ex)
				{
					SrvLib.mesajform(ex.Message.ToString());
				}
			}
			finally
			{
				// This runs after every return and after a caught exception, so the panel is
				// never left disabled.
				pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCikis_Click(object sender, EventArgs e)
		{
			// Exit is blocked while either background thread flag is set.
			if (Thread1Runnig || Thread2Runnig)
			{
				NYkSf6vvQpEbV2R14HaO(SrvLib, zECtv3vuZXEkYGg4ND0L(140614));
				return;
			}
			// A null dtFisDetay passes this check, so only a loaded receipt that has at least one
			// line blocks the exit.
			if (dtFisDetay != null && zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)) > 0)
			{
				NYkSf6vvQpEbV2R14HaO(SrvLib, zECtv3vuZXEkYGg4ND0L(173752));
				return;
			}
			string message = "";
			// The extra prompt text is added only when AcilistaCalissinmi(false) returns true.
			// Otherwise it stays empty.
			if (SrvLib.AcilistaCalissinmi(false))
				message = (string)zECtv3vuZXEkYGg4ND0L(173808);
			// If QtwXNNvqNLEEvj0pP7eS returns false, the method returns and nothing else runs.
			if (!QtwXNNvqNLEEvj0pP7eS(SrvLib, Im4g5uvu3BhN1ev3Jtqd(zECtv3vuZXEkYGg4ND0L(173908), message), SrvLib.AcilistaCalissinmi(false)))
				return;
			// The model check is passed as the argument. For an OlivettiDRANOTRO990 device it can
			// change whether the extra call runs.
			if (SrvLib.AcilistaCalissinmi(YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990))
				zVOK4bvqaj5R9N7CKRb4(SrvLib);
			// FRMMusteri is handled first, and only then is this form passed to
			// DphtvNvv4HouvDidLPHQ.
			VYXptyvqjir5uo4JwRiw(FRMMusteri);
			DphtvNvv4HouvDidLPHQ(this);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgSatis_SelectionChanged(object sender, EventArgs e)
		{
			// A value of -1 means there is no current grid row. Any other value is used directly
			// as a row index into dtFisDetay, so grid order must match table order.
			if (tPeWp6vbFSGWquAaSdyC(I7WBd9vbh40gE7LQta98(dgSatis)) > -1)
			{
				// Two columns of the matching receipt row are copied as text into eVTjSphkl8 and
				// eSSiKErxWA.
				UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), tPeWp6vbFSGWquAaSdyC(I7WBd9vbh40gE7LQta98(dgSatis))), zECtv3vuZXEkYGg4ND0L(25994)).ToString());
				UXSrTRvvpXxIiHelHGYb(eSSiKErxWA, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), tPeWp6vbFSGWquAaSdyC(I7WBd9vbh40gE7LQta98(dgSatis))), zECtv3vuZXEkYGg4ND0L(7910)).ToString());
			}
		}
		/// <summary>
		/// Assigns the chosen salesperson to every line of the receipt. The re-enable sits in the
		/// finally, so an exception or the early return also turns it back on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPersonel_Click(object sender, EventArgs e)
		{
			pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);
			frmPersonelSecimi form = VogiEBaibC = new frmPersonelSecimi();
			try
			{
				VogiEBaibC.SrvLib = SrvLib;
				// When lp0jeHvqm1P9tanvrdjr returns 0, the dialog is never shown. The finally
				// block still re-enables the panel.
				if (lp0jeHvqm1P9tanvrdjr(VogiEBaibC) == 0)
					return;
				anes1qvRN8ggf3hBs67x(SrvLib, VogiEBaibC);
				// An EmployeeId of 0 or less is ignored even when the result is OK.
				if (JYHh1YvvDSlUIeDTLXJb(VogiEBaibC) == DialogResult.OK && VogiEBaibC.EmployeeId > 0)
				{
					for (int i = 0; i < zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)); i++)
					{
						oYlun2vujWenNJb1apon(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(4530), (object)VogiEBaibC.EmployeeId);
					}
					// The table is saved once after the loop. The option loop in btnSpec_Click
					// saves after every row instead.
					C3gFs3vb6wlgxpAdVao3(SrvLib, dtFisDetay);
					aUplx8vbf0WJsfQDtjeD(SrvLib, this, zECtv3vuZXEkYGg4ND0L(173936), KniksFvbebf05btytOn3(), true);
				}
			}
			finally
			{
				if (form != null)
					ajWDV3vvhYVeSo9p3FBw(form);
				pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
			}
		}
		/// <summary>
		/// Reprices every receipt line using the chosen price type. Exceptions are shown, and the
		/// panel is always re-enabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnFiyatTipi_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);
					frmFiyat form = bMsivIYLge = new frmFiyat();
					try
					{
						bMsivIYLge.SrvLib = SrvLib;
						// The same dialog is opened with true here and with false in
						// btnFiyatGor_Click.
						HWhIsJvqB7XoW8CSrIsq(bMsivIYLge, true);
						anes1qvRN8ggf3hBs67x(SrvLib, bMsivIYLge);
						CASWPJvb4abs4TjcA261(bMsivIYLge, FormStartPosition.CenterScreen);
						if (JYHh1YvvDSlUIeDTLXJb(bMsivIYLge) != DialogResult.OK)
							return;
						for (int i = 0; i < zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)); i++)
						{
							// The price lookup runs once per receipt line. It is keyed on that
							// line's column 1064 value and on the chosen FiyatTipId, and its
							// result replaces the shared field fsuiV4v0ZY.
							fsuiV4v0ZY = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, cJqNHLvvZfAxFLKi0foH(new string[] { (string)zECtv3vuZXEkYGg4ND0L(60532), (string)lPyJT9vvJvMBRAZEGPCh(SrvLib), (string)zECtv3vuZXEkYGg4ND0L(25948), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(1064)).ToString(), (string)zECtv3vuZXEkYGg4ND0L(151392), bMsivIYLge.FiyatTipId.ToString() }));
							if (!vRyhJdvvqHyCfPlA1dHm(SrvLib, fsuiV4v0ZY))
								continue;
							// The negated comparison skips prices of zero, negative prices and
							// NaN. Such lines keep their old price.
							if (!(NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(6192))) > 0d))
								continue;
							oYlun2vujWenNJb1apon(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(6192), (object)NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(6192))));
							// This reads the price just written above, so the product uses the new
							// price. For example, a price of 12.5 with a column 3710 value of 4
							// passes 50 to ScZbsWvbImU9p5ItZYQn.
							oYlun2vujWenNJb1apon(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(3678), (object)ScZbsWvbImU9p5ItZYQn(SrvLib, NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(6192))) * NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtFisDetay), i), zECtv3vuZXEkYGg4ND0L(3710)))));
							// The table is saved after each repriced line. A later exception
							// therefore leaves the earlier lines updated.
							C3gFs3vb6wlgxpAdVao3(SrvLib, dtFisDetay);
						}
						ToplamlariHesapla();
					}
					finally
					{
						if (form != null)
							ajWDV3vvhYVeSo9p3FBw(form);
					}
				}
				catch (Exception ex)
				{
					SrvLib.mesajform(ex.Message.ToString());
				}
			}
			finally
			{
				pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnFiyatGor_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					// Unlike the other dialogs here, the panel is not disabled first, but the
					// finally block still calls the enable step with true.
					frmFiyat form = bMsivIYLge = new frmFiyat();
					try
					{
						bMsivIYLge.SrvLib = SrvLib;
						bMsivIYLge.FRMMAIN = this;
						HWhIsJvqB7XoW8CSrIsq(bMsivIYLge, false);
						anes1qvRN8ggf3hBs67x(SrvLib, bMsivIYLge);
						// OnShow is set before the dialog is shown. The outer finally clears it
						// again on every path.
						bMsivIYLge.OnShow = true;
						CASWPJvb4abs4TjcA261(bMsivIYLge, FormStartPosition.CenterScreen);
						// The action runs only when the result is OK and btnDegistir's text
						// matches the fetched string.
						if (JYHh1YvvDSlUIeDTLXJb(bMsivIYLge) == DialogResult.OK && YcXS3AvvsYkicj9T5RtN(KFfwJ8vbkaKql4ryV7rD(bMsivIYLge.btnDegistir).ToString(), zECtv3vuZXEkYGg4ND0L(13816)))
						{
							UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, bMsivIYLge.barkodno);
							// The chosen barcode goes into eVTjSphkl8, and then a simulated Return
							// key passes it through the normal barcode entry handler.
							edtBarkod_KeyDown(eVTjSphkl8, new KeyEventArgs(Keys.Return));
							bMsivIYLge.OnShow = false;
							pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
						}
					}
					finally
					{
						if (form != null)
							ajWDV3vvhYVeSo9p3FBw(form);
					}
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				// This reads the field, not the local form. The field still points to the dialog
				// even after it has been handed to ajWDV3vvhYVeSo9p3FBw.
				if (bMsivIYLge != null)
					bMsivIYLge.OnShow = false;
				pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap Capture(int x, int y, int width, int height)
		{
			// The bitmap uses 3 bytes per pixel. For example, a 100 by 50 capture holds 15,000
			// bytes of pixel data, not counting row padding.
			Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
			Graphics graphics = (Graphics)uRSoAevqXhaMOSvyukpA(bitmap);
			try
			{
				// The source origin (x, y) is copied to destination 0,0, and the bitmap's own size
				// is used as the area.
				tACL0Evq3mXTa4C7HlDg(graphics, x, y, 0, 0, MKRM1yvq186ktgxtR7Jc(bitmap), CopyPixelOperation.SourceCopy);
			}
			finally
			{
				if (graphics != null)
					ajWDV3vvhYVeSo9p3FBw(graphics);
			}
			// Only the Graphics object is released here. The caller owns the returned bitmap.
			return bitmap;
		}
	}
}
