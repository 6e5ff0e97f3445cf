/*
 * Part of the main sales form: it starts a new receipt for a given account, opens the sales screen
 * or card form, and handles lookups for an account, a barcode and a stock group. YeniFiseBasla
 * rebuilds the header row drBaslik, sets the currency, price type and account details, rebinds
 * dgSatis to dtFisDetay and clears the entry fields. ActId, Root and dtFisDetay are kept on the
 * form, so later handlers such as btnSatisEkrani_Click read what the last YeniFiseBasla call
 * stored. The QR and group handlers feed their results back into the normal barcode and stock
 * paths rather than adding lines themselves.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlServerCe;
using System.Net.Security;
using OpenNETCF.Net;
using System.Data.Common;

using lorvilioMapping;
using System.ServiceModel;
using FastReport;
using FastReport.Utils;

using System.Linq.Expressions;
using lorvilioSrv;

using System.Resources;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public void YeniFiseBasla(int VRoot, int vactid)
        {
            try
            {
                // dtMenuEkle is reloaded from SrvLib at the start of each new receipt.
                dtMenuEkle = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, zECtv3vuZXEkYGg4ND0L(154760));
                bPNX1ivvHh50oDcH3GXf(bsdvH4vuoPtXuEPgYtpC(dtMenuEkle));

                MeEwyqvbun8FJ2as7Tp4(aIvoqHvvzMTICoP5aJqB(ck9pcNbATS), zECtv3vuZXEkYGg4ND0L(154882));
                MeEwyqvbun8FJ2as7Tp4(aIvoqHvvzMTICoP5aJqB(BeWpw0jRo0), zECtv3vuZXEkYGg4ND0L(154882));
                // zwdiTCl8bT may be null, so its DaraKg and ToplamSatis totals are reset only when
                // it exists.
                if (zwdiTCl8bT != null)
                {
                    zwdiTCl8bT.DaraKg = 0;
                    zwdiTCl8bT.ToplamSatis = 0;
                }

                g12gatvbv1MGCLt9qftk(SrvLib);

                bPNX1ivvHh50oDcH3GXf(bsdvH4vuoPtXuEPgYtpC(yxHixwH7dx));

                // drBaslik is taken from yxHixwH7dx only after that table has been passed to
                // bPNX1ivvHh50oDcH3GXf, and ActId is set before drBaslik receives it.
                drBaslik = (DataRow)hU0tXbvbbTLcu7gTs64o(yxHixwH7dx);
                ActId = vactid;
                oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(6768), (object)ActId);

                // The using block disposes dtKurKontrol on every exit, including the early return
                // below. Its query is built from Companyid and vactid.
                using (DataTable dtKurKontrol = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib,
                    TfVms2vv6qcvJO3ppFUi(zECtv3vuZXEkYGg4ND0L(154894), SrvLib.Companyid.ToString(),
                    zECtv3vuZXEkYGg4ND0L(129746), vactid.ToString())))
                {
                    // If this check fails, the method returns after ActId and drBaslik are already
                    // updated. Root, StockPriceTypeId, the grid and the text fields then keep
                    // their values from the previous receipt.
                    if (!vRyhJdvvqHyCfPlA1dHm(SrvLib, dtKurKontrol))
                    {
                        NYkSf6vvQpEbV2R14HaO(SrvLib, zECtv3vuZXEkYGg4ND0L(154984));
                        return;
                    }

                    // The defaults are 1 and SystemDoviz. They are replaced below only when the
                    // account row's value compares as different under yjn6nOvbJQMJo5xKfUnN.
                    oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(6052), 1);
                    oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(5590), SrvLib.SystemDoviz);

                    if (yjn6nOvbJQMJo5xKfUnN(SrvLib.SystemDoviz, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtKurKontrol), 0), zECtv3vuZXEkYGg4ND0L(5590)).ToString()))
                    {
                        oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(5590), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtKurKontrol), 0), zECtv3vuZXEkYGg4ND0L(5590)).ToString());

                        // The replacement value comes from ncSs4yvbRly8v2P7VXIo, given SrvLib,
                        // tuNVPXvbZpZqQLQQSRop(SrvLib) and the account row's value.
                        oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(6052),
                            ncSs4yvbRly8v2P7VXIo(SrvLib, tuNVPXvbZpZqQLQQSRop(SrvLib),
                            r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(dtKurKontrol), 0), zECtv3vuZXEkYGg4ND0L(5590)).ToString()));
                    }
                }

                StockPriceTypeId = GetActStockPriceTypeId(ActId);
                // Any value that is not positive falls back to SrvLib.DefaultStockPriceTypeId. For
                // example, 0 or -1 from GetActStockPriceTypeId become the default.
                if (StockPriceTypeId <= 0)
                    StockPriceTypeId = SrvLib.DefaultStockPriceTypeId;

                oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(7150), O1M3KK14te);
                oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(4530), SrvLib.EmployeeId);

                // Only the default account passes true for the three payment buttons. This method
                // never passes false for them, so for any other account they keep whatever state
                // they already had.
                if (ActId == SrvLib.DefaultActId)
                {
                    kC1eACvbqlybGd16hMJe(btnPesin, true);
                    kC1eACvbqlybGd16hMJe(btnNakit, true);
                    kC1eACvbqlybGd16hMJe(btnKKarti, true);
                }

                // Root is stored here and read both by the label choice at the end of this method
                // and by btnSatisEkrani_Click.
                Root = VRoot;
                bPNX1ivvHh50oDcH3GXf(bsdvH4vuoPtXuEPgYtpC(dtFisDetay));

                w6K13Mvbs29TfDqL7DhL(dgSatis, false);
                UtPlFLvbO9BXR5k86rko(dgSatis, dtFisDetay);

                UXSrTRvvpXxIiHelHGYb(edtCariAdi, YF05XBlO9J(ActId));

                UXSrTRvvpXxIiHelHGYb(aHNi7NtjQn, "");
                UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, "");
                UXSrTRvvpXxIiHelHGYb(eSSiKErxWA, "");
                UXSrTRvvpXxIiHelHGYb(edtMiktar, zECtv3vuZXEkYGg4ND0L(994));

                UXSrTRvvpXxIiHelHGYb(NGoi8uCgiU, "");
                UXSrTRvvpXxIiHelHGYb(awFiPboU3x, "");
                UXSrTRvvpXxIiHelHGYb(TXFiCAdWXB, "");
                UXSrTRvvpXxIiHelHGYb(Amdi2pmVRl, "");
                UXSrTRvvpXxIiHelHGYb(jaPiYSmDmn, "");
                UXSrTRvvpXxIiHelHGYb(HOljor9afc, "");
                UXSrTRvvpXxIiHelHGYb(i6YjWW3xkE, "");

                // fsuiV4v0ZY is a field and is not wrapped in using, so the table stays available
                // after this method returns.
                fsuiV4v0ZY = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib,
                    TfVms2vv6qcvJO3ppFUi(zECtv3vuZXEkYGg4ND0L(155022), SrvLib.Companyid.ToString(),
                    zECtv3vuZXEkYGg4ND0L(37462), ActId.ToString()));

                UXSrTRvvpXxIiHelHGYb(yHUioqs5JM, "");
                UXSrTRvvpXxIiHelHGYb(cKtiWeUb9G, "");
                UXSrTRvvpXxIiHelHGYb(qArih0LrSx, "");
                UXSrTRvvpXxIiHelHGYb(v6KiNZ9l6V, "");

                FlP32HSZLT = "";
                DosyaBekleyenPersonelSet = 0;

                // If this check fails, NGoi8uCgiU stays empty from the clearing above and
                // K7qtSm0UUx and QBjtLACsQN are left untouched.
                if (vRyhJdvvqHyCfPlA1dHm(SrvLib, fsuiV4v0ZY))
                {
                    UXSrTRvvpXxIiHelHGYb(NGoi8uCgiU,
                        r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(58958)).ToString());

                    // Either column being positive is enough. For example, values 0 and 5 still
                    // take the first branch, so K7qtSm0UUx shows both values joined by the
                    // separator text.
                    if (
                        NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(91278))) > 0
                        ||
                        NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(91308))) > 0
                        )
                    {
                        oYlun2vujWenNJb1apon(drBaslik, zECtv3vuZXEkYGg4ND0L(5610), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(91278)).ToString());

                        UXSrTRvvpXxIiHelHGYb(K7qtSm0UUx, v3fi40vvCYN7glQFrsDK(r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(91278)).ToString(), zECtv3vuZXEkYGg4ND0L(155200), r7KFrbvugx7ksGyQIkw2(v38BXcvuMXmp3vTfJxd8(bsdvH4vuoPtXuEPgYtpC(fsuiV4v0ZY), 0), zECtv3vuZXEkYGg4ND0L(91308)).ToString()));
                        v1ApJdvb0OcDCyUv1qIE(K7qtSm0UUx, true);
                        v1ApJdvb0OcDCyUv1qIE(QBjtLACsQN, true);
                    }
                    else
                    {
                        UXSrTRvvpXxIiHelHGYb(K7qtSm0UUx, zECtv3vuZXEkYGg4ND0L(155210));
                        v1ApJdvb0OcDCyUv1qIE(K7qtSm0UUx, false);
                        v1ApJdvb0OcDCyUv1qIE(QBjtLACsQN, false);
                    }
                }

                bPNX1ivvHh50oDcH3GXf(bsdvH4vuoPtXuEPgYtpC(QEsiOYfOgk));

                zoV5EMr9RN();

                CYOPCovbxA1BTPiZEYxI(eVTjSphkl8);
                UXSrTRvvpXxIiHelHGYb(HJWtjgZ3wW, "");

                t9d7sgvv20jy1hUMpMKM(fqptpmN50n, zECtv3vuZXEkYGg4ND0L(107988));

                // Only Root values 101, 102 and 103 set a text on anvjbHqpCZ. Any other Root
                // leaves the text from an earlier call.
                if (Root == 101)
                {
                    UXSrTRvvpXxIiHelHGYb(anvjbHqpCZ, zECtv3vuZXEkYGg4ND0L(155224));
                }
                if (Root == 102)
                {
                    UXSrTRvvpXxIiHelHGYb(anvjbHqpCZ, zECtv3vuZXEkYGg4ND0L(155258));
                }
                if (Root == 103)
                {
                    UXSrTRvvpXxIiHelHGYb(anvjbHqpCZ, zECtv3vuZXEkYGg4ND0L(155294));
                }
            }
            catch (Exception ex)
            {
                // The exception message is first passed to nxlEqYvvkCaMuftNFk5n with a prefix. It
                // then goes to NYkSf6vvQpEbV2R14HaO, the same call the failed account check uses.
                nxlEqYvvkCaMuftNFk5n(SrvLib, Im4g5uvu3BhN1ev3Jtqd(zECtv3vuZXEkYGg4ND0L(128390), npRdv7vudBXuvh3f4Li6(ex)));
                NYkSf6vvQpEbV2R14HaO(SrvLib, npRdv7vudBXuvh3f4Li6(ex));
            }
        }

        private void btnSatisEkrani_Click(object sender, EventArgs e)
        {
            // When KantinUygulamasi is set, only the card form opens and the method returns, so
            // HexiuLBGnJ is not configured or shown.
            if (SrvLib.KantinUygulamasi)
            {
                using (frmkartokut frmKart = new frmkartokut())
                {
                    frmKart.FRMMainSys = this;
                    frmKart.SrvLib = SrvLib;
                    JYHh1YvvDSlUIeDTLXJb(frmKart);
                }
                return;
            }

            HexiuLBGnJ.FRMMainSys = this;
            HexiuLBGnJ.DtDetayGec = dtFisDetay;
            // btnirsaliye and btnsiparis receive true only when YazarKasaModel is Yok.
            v1ApJdvb0OcDCyUv1qIE(HexiuLBGnJ.btnirsaliye, YazarKasaModel == YazarKasaModelEnum.Yok);
            v1ApJdvb0OcDCyUv1qIE(HexiuLBGnJ.btnsiparis, YazarKasaModel == YazarKasaModelEnum.Yok);
            HexiuLBGnJ.SrvLib = SrvLib;

            // For a non-default account, the account name is copied over and a synthetic Return
            // key is sent to HexiuLBGnJ.edtCariAdi. Root and the btnSatis handler then run inside
            // this branch, before the same steps run again unconditionally below.
            if (ActId != SrvLib.DefaultActId)
            {
                UXSrTRvvpXxIiHelHGYb(HexiuLBGnJ.edtCariAdi, HWc7STvvfj2NJSWp40NN(edtCariAdi));
                KeyEventArgs enterTusu = new KeyEventArgs(Keys.Return);
                nlLIP0vbEElfboZAuAFv(HexiuLBGnJ, HexiuLBGnJ.edtCariAdi, enterTusu);
                HexiuLBGnJ.Root = Root;
                XLDTAdvbrhUbflhdb5fS(HexiuLBGnJ, HexiuLBGnJ.btnSatis, e);
            }

            HexiuLBGnJ.Root = Root;
            XLDTAdvbrhUbflhdb5fS(HexiuLBGnJ, HexiuLBGnJ.btnSatis, e);
            aLIQM8vb5Q9WHq3xstkX(HexiuLBGnJ, this);
            eVcbYfvbcBk2YFh5PdKj(HexiuLBGnJ);
        }

        private void btnAraCikar_Click(object sender, EventArgs e)
        {
            // The lookup starts from the current text of aHNi7NtjQn. The same key passed as its
            // third and sixth arguments is later given to SetAct.
            string s = (string)e5jZ74vbSdpG3OVJiF19(SrvLib, zECtv3vuZXEkYGg4ND0L(6758), zECtv3vuZXEkYGg4ND0L(155326), zECtv3vuZXEkYGg4ND0L(91226), zECtv3vuZXEkYGg4ND0L(155414), zECtv3vuZXEkYGg4ND0L(155452), zECtv3vuZXEkYGg4ND0L(91226), HWc7STvvfj2NJSWp40NN(aHNi7NtjQn), false);
            // When yjn6nOvbJQMJo5xKfUnN reports false for s against the empty string, the handler
            // leaves without changing aHNi7NtjQn or calling SetAct.
            if (!yjn6nOvbJQMJo5xKfUnN(s, ""))
                return;

            UXSrTRvvpXxIiHelHGYb(aHNi7NtjQn, s);
            SetAct((string)zECtv3vuZXEkYGg4ND0L(91226));
        }

        private void btnQrOkut_Click(object sender, EventArgs e)
        {
            // This handler passes false for PFctxSyNmj and never passes true again, unlike
            // PBtn_GrupSec_Click.
            pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);

            using (frmQrOkut frmQr = new frmQrOkut())
            {
                // Only an OK result fills eVTjSphkl8. The scanned code is then processed through
                // edtBarkod_KeyDown with a Return key, the same path as a typed barcode.
                if (JYHh1YvvDSlUIeDTLXJb(frmQr) == DialogResult.OK)
                {
                    UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, frmQr.barkodno);
                    edtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
                }
            }
        }

        private void PBtn_GrupSec_Click(object e, EventArgs g)
        {
            pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);

            string grupkodu = (string)e5jZ74vbSdpG3OVJiF19(SrvLib, zECtv3vuZXEkYGg4ND0L(6834), zECtv3vuZXEkYGg4ND0L(155506), zECtv3vuZXEkYGg4ND0L(1064), zECtv3vuZXEkYGg4ND0L(155618), zECtv3vuZXEkYGg4ND0L(155666), zECtv3vuZXEkYGg4ND0L(28300), HWc7STvvfj2NJSWp40NN(eVTjSphkl8), false);

            // eVTjSphkl8 is cleared whether or not a group was chosen, because its text was
            // already handed to the lookup.
            UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, "");

            if (yjn6nOvbJQMJo5xKfUnN(grupkodu, ""))
            {
                // The chosen group code is converted to SecilenStockId, loaded with SetStockInfo,
                // and then the original click arguments are forwarded to jyOBfFhBcx.
                SecilenStockId = zjlogRvvwVQGk6IEuiIf(SrvLib, grupkodu);
                SetStockInfo(SecilenStockId);
                jyOBfFhBcx(e, g);
            }

            // This restores PFctxSyNmj to true after the lookup; an exception before this point
            // would leave it false.
            pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
        }
    }
}
