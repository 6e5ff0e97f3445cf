/*
 * Backs the main form's receipt editing. It looks up stock names, customer names and payment types
 * by id through SrvLib queries, and it checks the quantity box as the user types. On activation it
 * loads receipt detail rows from an XML file. Edit copies a chosen header and its detail rows into
 * the form and fills the customer fields. The lookups and Edit all reuse the shared fsuiV4v0ZY
 * table, so each query replaces the previous result.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

    namespace dalreRex
    {       
        public partial class frmMainSys : Form
        {
            /// <summary>
            /// Returns the STOK_ISMI of the first row that matches the company period and stock
            /// code, or "" when no row matches. A null Id is sent as an empty code, and single
            /// quotes are doubled so the code stays inside the SQL literal.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            //Stok İSİM sorgu
            private String FindStkIsim(string Id)
		    {
			    DataTable dt = null;
			    string V = "";
			    dt = SrvLib.GetDataTable(@"SELECT ISNULL(STOK_ISMI, '') AS STOK_ISMI FROM STOKFIS WHERE DONEMID=" + SrvLib.Companyid.ToString() + " AND STOK_KOD='" + (Id ?? "").Replace("'", "''") + "'");
			    if(SrvLib.TableHasRecords(dt))
                {
				    V = dt.Rows[0]["STOK_ISMI"].ToString();
			    }
                else
                {
				    V = "";
			    }
			    return V;
		    }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private void edtCariAdi_DoubleClick(object sender, EventArgs e)
		    {
		    }

            /// <summary>
            /// Checks edtMiktar whatever control raised the event, because ClearBarcode is given
            /// that box and not the sender.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private void lbTopMalz_KeyUp(object sender, KeyEventArgs e)
		    {
			    ClearBarcode(edtMiktar);
            }

            /// <summary>
            /// The sender must be a TextBox or the cast throws. Text longer than 7 characters, such
            /// as "12345678", is rejected first and the method returns, so only one message shows.
            /// A value that SrvLib.Doub reads as below zero, such as "-3", is rejected next. Either
            /// case clears the box and moves focus to eVTjSphkl8.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearBarcode(object sender)
		    {
                if (((TextBox)sender).Text.Length > 7)
                {
                    SrvLib.ShowInfo("Miktar hatalı!");
                    ((TextBox)sender).Text = "";
                    eVTjSphkl8.Focus();
                    return;
                }

                if (SrvLib.Doub(((TextBox)sender).Text) < 0)
                {
                    SrvLib.ShowInfo("Miktar geçersiz!");
                    ((TextBox)sender).Text = "";
                    eVTjSphkl8.Focus();
                }
		    }

            /// <summary>
            /// Set only after a read succeeds, so while the file is missing every activation checks
            /// for it again.
            /// </summary>
            private bool fisDetayXmlLoaded = false;

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		    private void frmFisDetay_Activated(object sender, EventArgs e)
		    {
                // The path is ProgramPath, then Root, then the file name, joined as they are with
                // no separator added.
                bool b = File.Exists(SrvLib.ProgramPath + Root.ToString() + "FisDetay.xml");
                if (!b || fisDetayXmlLoaded)
                {
                    return;
                }
                // Later activations return above and never reach this read, so the rows are loaded
                // once.
                dtFisDetay.ReadXml(SrvLib.ProgramPath + Root.ToString() + "FisDetay.xml");
                fisDetayXmlLoaded = true;
                nTR5DXAMUu();
		    }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		    private void edtMiktar_KeyUp(object sender, KeyEventArgs e)
		    {
			    ClearBarcode(sender);
		    }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		    private void frmFisDetay_Shown(object sender, EventArgs e)
		    {
		    }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private void frmFisDetay_Leave(object sender, EventArgs e)
		    {
            }

            /// <summary>
            /// Puts the query result into the shared fsuiV4v0ZY and returns "" when no row matches.
            /// On an exception it shows an error and also returns "".
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private string FindCariAdi(int cariId)
            {
                bool b;
                string V = "";
                try
                {
                    fsuiV4v0ZY = SrvLib.GetDataTable($"SELECT CARI_ISIM FROM TBLCASABIT WHERE Firmano='{SrvLib.Companyid}' AND id={cariId}");
                    b = SrvLib.TableHasRecords(fsuiV4v0ZY);
                    if (b)
                    {
                        V = fsuiV4v0ZY.Rows[0]["CARI_ISIM"].ToString();
                    }
                    else
                    {
                        V = "";
                    }
                }
                catch (Exception ex)
                {
                    SrvLib.ShowError("FindCariAdi Error:" + ex.Message);
                    V = "";
                }
                return V;
            }

            /// <summary>
            /// The id is matched against TBLODEMETIPI.id within the company, following the same
            /// pattern and returning "" on no match or on error.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            private string FindOdemeTipi(int cariId)
            {
                string V = "";
                try
                {
                    fsuiV4v0ZY = SrvLib.GetDataTable($"SELECT TIPI FROM TBLODEMETIPI WHERE Firmano='{SrvLib.Companyid}' AND id={cariId}");
                    bool b = SrvLib.TableHasRecords(fsuiV4v0ZY);
                    if (b)
                    {
                        V = fsuiV4v0ZY.Rows[0]["TIPI"].ToString();
                    }
                    else
                    {
                        V = "";
                    }
                }
                catch (Exception ex)
                {
                    SrvLib.ShowError("FindOdemeTipi Error:" + ex.Message);
                    V = "";
                }
                return V;
            }

            /// <summary>
            /// selected must be a valid row index of dtFB. Detail rows are appended to dtFisDetay
            /// without clearing the rows already there. The TBLCHFIS lookup for the header ID must
            /// return a row, or Rows[0] throws and the catch below handles it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		    public void Edit(DataTable dtFB, DataTable dtFD, int selected, int transtype)
		    {
			    try
			    {
				    SrvLib.MoveDataToDataRow(dtFB.Rows[selected], drBaslik);

                    for (int i = 0; i < dtFD.Rows.Count; i += 1)
                    {
                        gDEifVevbc = dtFisDetay.NewRow();
                        SrvLib.MoveDataToDataRow(dtFD.Rows[i], gDEifVevbc);
                        dtFisDetay.Rows.Add(gDEifVevbc);
                    }

                    fsuiV4v0ZY = SrvLib.GetDataTable($"SELECT CARIID, CARI_KOD, CARI_ISIM FROM TBLCHFIS WHERE Firmano='{SrvLib.Companyid}' AND id={drBaslik["ID"]}");
                    ActId = SrvLib.ConvertF2I(drBaslik["ID"].ToString());
                    q9A3RwEi4X = SrvLib.ConvertF2I(fsuiV4v0ZY.Rows[0]["CARIID"].ToString());

                    // Types 101–104, 201–204, 302 and 303 fill the customer name, code, payment
                    // type and service. For example, 105 or 301 leaves these fields as they are,
                    // but ActId and q9A3RwEi4X are already set.
                    bool b = (transtype >= 101 && transtype <= 104) || (transtype >= 201 && transtype <= 204) || transtype == 302 || transtype == 303;
                    if (b)
                    {
                        edtCariAdi.Text = fsuiV4v0ZY.Rows[0]["CARI_ISIM"].ToString();
                        aHNi7NtjQn.Text = fsuiV4v0ZY.Rows[0]["CARI_KOD"].ToString();
                        SetDefaultReceiptTypeId(SrvLib.ConvertF2I(drBaslik["ODEMETIPID"]));
                        K1fid54Q5j.SelectedValue = drBaslik["SERVISID"];
                    }

                    StokResimRefresh();
	            }
			    catch (Exception e)
			    {
				    // Rows already added to dtFisDetay and the values copied into drBaslik stay in
				    // place after a failure.
				    SrvLib.ShowError("Error : Edit " + e.Message);
			    }
            }
        }
}
