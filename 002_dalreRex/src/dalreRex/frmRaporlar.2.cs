using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        public void btnSorgula_Click(object sender, EventArgs e)
        {
            if (GetSelectedIndex(cashierCombo) == -1)
            {
                ShowMessageWithType(SrvLib, GetCashierNotSelectedMessage(SrvLib.msg), false);
                return;
            }

            string resmiFiltre = !IsChecked(chkResmi) ? (string)ResolveByIndex(235130) : "";

            if (IsChecked(cbServer) && !IsServerConnected(SrvLib))
            {
                SrvLib.ShowMesaj(this, (string)GetServerNotConnectedMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                return;
            }

            string kasaFiltre = "";
            string sorgu = "";
            string subeFiltre = (string)FormatText(ResolveByIndex(235234), SrvLib.SubeId);
            string cihazFiltre = (string)JoinThreeStrings(ResolveByIndex(235268), SrvLib.Deviceid, ResolveByIndex(24788));
            string baslangic = (string)GetControlText(startDatePicker);
            string bitis = (string)GetControlText(endDatePicker);
            string format = (string)ResolveByIndex(46846);

            if (GetSelectedValue(cashierCombo) != null
                && IsNotEqual(GetSelectedValue(cashierCombo).ToString(), ResolveByIndex(4542))
                && IsNotEqual(GetSelectedValue(cashierCombo).ToString(), ResolveByIndex(210698)))
            {
                kasaFiltre = (string)JoinThreeStrings(kasaFiltre, ResolveByIndex(235310), GetSelectedValue(cashierCombo).ToString());
            }

            if (GetSelectedValue(groupCombo) != null && IsNotEqual(GetSelectedValue(groupCombo).ToString(), ResolveByIndex(4542)))
            {
                DataTable dtGrup = (DataTable)GetDataTableByQuery(SrvLib, JoinStringArray(new string[] { (string)ResolveByIndex(235358), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(235732), GetSelectedValue(groupCombo).ToString(), cihazFiltre, subeFiltre, (string)ResolveByIndex(235776), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(235870) }));
                try
                {
                    if (HasRecords(SrvLib, dtGrup))
                    {
                        double grupTutar = ToFloatValue(GetRowItem(GetRowAt(GetRows(dtGrup), 0), 0));
                        SetCardText(groupAmountCard, grupTutar.ToString(format));
                        SetVisible(groupAmountCard, grupTutar > 0d);
                    }
                }
                finally
                {
                    if (dtGrup != null) DisposeObject(dtGrup);
                }
            }

            if (GetTabIndex(MainTabs) == 0)
            {
                double amount1 = 0d, amount2 = 0d, amount3 = 0d, amount4 = 0d, amount5 = 0d, amount6 = 0d;
                double amount7 = 0d, amount8 = 0d, amount9 = 0d, amount10 = 0d, amount11 = 0d;

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(235968), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(236148), SrvLib.SystemDoviz, (string)ResolveByIndex(236330), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236426) });
                dtTempDoviz = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                SetDataSource(currencyGrid, dtTempDoviz);
                SetVisible(currencyGrid, HasRecords(SrvLib, dtTempDoviz));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(236490), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(236660), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                {
                    amount3 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(9052)));
                    amount2 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(45370)));
                }

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(236906), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(237046), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount1 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(45370)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(237222), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(237046), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(237940) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                SetAutoGenerateColumns(ResultGrid, false);
                if (HasRecords(SrvLib, dtTemp))
                    SetDataSource(ResultGrid, dtTemp);

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(236490), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(237998), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                {
                    amount8 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(9052)));
                    amount7 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(45370))) - amount8;
                }

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(238174), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(238560), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount3 += GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(9052)));
                amount2 -= amount3;

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(238736), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(238864), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount4 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(45370)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(239092), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(239226), SrvLib.Deviceid, (string)ResolveByIndex(239346), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount5 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(239092), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(239464), SrvLib.Deviceid, (string)ResolveByIndex(239346), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount11 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(239584), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(239720), SrvLib.Deviceid, (string)ResolveByIndex(239346), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount6 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(239800), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(239926), SrvLib.Deviceid, (string)ResolveByIndex(239346), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount9 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(240052), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(240182), SrvLib.Deviceid, (string)ResolveByIndex(239346), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount10 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), ResolveByIndex(5296)));

                if (SrvLib.yksatistablosunaverigonder)
                {
                    if (!IsServerConnected(SrvLib))
                    {
                        SrvLib.ShowMesaj(this, (string)GetServerNotConnectedMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                        return;
                    }

                    int kasaNo = 0;
                    DataTable dtKasa = (DataTable)GetDataTableByQuery(SrvLib, FormatThree(ResolveByIndex(240308), SrvLib.Companyid, GetSelectedValue(cashierCombo).ToString()));
                    try
                    {
                        if (HasRecords(SrvLib, dtKasa))
                            kasaNo = ToIntValue(GetRowField(GetRowAt(GetRows(dtKasa), 0), ResolveByIndex(6254)));
                    }
                    finally
                    {
                        if (dtKasa != null) DisposeObject(dtKasa);
                    }

                    string ykSorgu = (string)FormatWithArray(ResolveByIndex(240452), new object[] { SrvLib.Companyid, kasaNo, baslangic, bitis, SrvLib.Deviceid });
                    DataTable dtYk = (DataTable)GetDataTableByQuery(SrvLib, ykSorgu);
                    try
                    {
                        if (HasRecords(SrvLib, dtYk))
                        {
                            amount2 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), ResolveByIndex(244660)));
                            amount3 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), ResolveByIndex(244674)));
                            amount7 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), ResolveByIndex(47098)));
                        }
                    }
                    finally
                    {
                        if (dtYk != null) DisposeObject(dtYk);
                    }
                }

                SetCardText(amountCard1, amount1.ToString(format));
                SetCardText(amountCard2, amount2.ToString(format));
                SetCardText(amountCard3, amount3.ToString(format));
                SetCardText(amountCard4, amount4.ToString(format));
                SetCardText(amountCard5, amount5.ToString(format));
                SetCardText(amountCard6, amount6.ToString(format));
                SetCardText(amountCard7, amount7.ToString(format));
                SetCardText(amountCard8, amount8.ToString(format));
                SetCardText(sumCard1, (amount7 + amount8).ToString(format));
                SetCardText(amountCard9, amount9.ToString(format));
                SetCardText(amountCard10, amount10.ToString(format));
                SetCardText(sumCard2, (amount6 + amount3).ToString(format));
                SetCardText(netCard, (amount5 + amount2 - amount1 - amount7).ToString(format));
                SetCardText(grandTotalCard, (amount6 + amount3 + amount2 + amount4 - amount1 - amount7).ToString(format));

                BuildReport(kasaFiltre);

                RaporData = (DataTable)LoadDataTable(SrvLib, ResolveByIndex(244688));
                ClearRows(GetRows(RaporData));
                DataRow satir = (DataRow)CreateNewRow(RaporData);
                SetRowField(satir, ResolveByIndex(245426), GetCardText(amountCard1));
                SetRowField(satir, ResolveByIndex(245448), GetCardText(amountCard2));
                SetRowField(satir, ResolveByIndex(245478), GetCardText(amountCard3));
                SetRowField(satir, ResolveByIndex(245506), GetCardText(amountCard4));
                SetRowField(satir, ResolveByIndex(245542), GetCardText(amountCard5));
                SetRowField(satir, ResolveByIndex(245578), GetCardText(amountCard6));
                SetRowField(satir, ResolveByIndex(245612), GetCardText(amountCard7));
                SetRowField(satir, ResolveByIndex(245640), GetCardText(amountCard8));
                SetRowField(satir, ResolveByIndex(245676), GetCardText(sumCard2));
                SetRowField(satir, ResolveByIndex(245706), GetCardText(netCard));
                SetRowField(satir, ResolveByIndex(245738), GetCardText(grandTotalCard));
                SetRowField(satir, ResolveByIndex(245768), GetCardText(amountCard9));
                SetRowField(satir, ResolveByIndex(245792), GetCardText(amountCard10));
                SetRowField(satir, ResolveByIndex(245816), GetCardText(extraCard));
                SetRowField(satir, ResolveByIndex(245848), GetControlText(startDatePicker));
                SetRowField(satir, ResolveByIndex(245886), GetControlText(endDatePicker));
                SetRowField(satir, ResolveByIndex(245916), GetControlText(cashierCombo));
                SetRowField(satir, ResolveByIndex(245940), GetNow().ToString((string)ResolveByIndex(245958)));
                SetRowField(satir, ResolveByIndex(118436), GetUserName(SrvLib));

                DataTable dtKasaBilgi = (DataTable)LoadDataTable(SrvLib, JoinStringArray(new string[] { (string)ResolveByIndex(245972), (string)GetCompanyFilter(SrvLib), (string)ResolveByIndex(6982), ParseInt(SrvLib, GetSelectedValue(cashierCombo).ToString()).ToString(), (string)ResolveByIndex(246094) }));
                if (GetCollectionCount(GetRows(dtKasaBilgi)) > 0)
                    SetRowField(satir, ResolveByIndex(246138), GetRowField(GetRowAt(GetRows(dtKasaBilgi), 0), ResolveByIndex(6302)));
                AddRow(GetRows(RaporData), satir);
                AcceptTableChanges(SrvLib, RaporData);

                sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(246166), SrvLib.Deviceid, (string)ResolveByIndex(246426), kasaFiltre, cihazFiltre, subeFiltre, resmiFiltre, (string)ResolveByIndex(247278), SrvLib.Companyid.ToString(), (string)ResolveByIndex(247354), SrvLib.Cperiodid.ToString(), (string)ResolveByIndex(247392), SrvLib.Deviceid, (string)ResolveByIndex(236330), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(247748) });
                RaporDataKdvToplam = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                SetAutoGenerateColumns(vatTotalGrid, false);
                SetDataSource(vatTotalGrid, RaporDataKdvToplam);
            }
            else if (GetTabIndex(MainTabs) == 1)
            {
                if (GetTabIndex(ReportTabs) == 0)
                {
                    sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(248086), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(249154), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(249336) });
                    sorgu = (string)JoinTwoStrings(sorgu, ResolveByIndex(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)ResolveByIndex(249802), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(250822), SrvLib.Deviceid, (string)ResolveByIndex(250866), baslangic, (string)ResolveByIndex(251056), bitis, (string)ResolveByIndex(251124) });
                    sorgu = (string)JoinTwoStrings(sorgu, ResolveByIndex(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)ResolveByIndex(251480), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(250822), SrvLib.Deviceid, (string)ResolveByIndex(252510), baslangic, (string)ResolveByIndex(251056), bitis, (string)ResolveByIndex(252704) });
                    ReceiptTable = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    SetAutoGenerateColumns(dgSatisFisBaslik, false);
                    SetDataSource(dgSatisFisBaslik, ReceiptTable);
                    if (ReceiptTable != null)
                    {
                        SetCardText(CustomerCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253060)).ToString());
                        SetCardText(CashCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253094)).ToString());
                        SetCardText(CreditCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253126)).ToString());
                        SetCardText(BankCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253164)).ToString());
                    }
                }
                else if (GetTabIndex(ReportTabs) == 1)
                {
                    sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(253204), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)ResolveByIndex(254896), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(255082) });
                    sorgu = (string)JoinTwoStrings(sorgu, ResolveByIndex(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)ResolveByIndex(255582), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(250822), SrvLib.Deviceid, (string)ResolveByIndex(257296), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(257486) });
                    sorgu = (string)JoinTwoStrings(sorgu, ResolveByIndex(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)ResolveByIndex(257930), SrvLib.Companyid.ToString(), (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)ResolveByIndex(250822), SrvLib.Deviceid, (string)ResolveByIndex(259644), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(259834) });
                    dtFisDetay = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    SetAutoGenerateColumns(receiptDetailGrid, false);
                    SetDataSource(receiptDetailGrid, dtFisDetay);
                    if (dtFisDetay != null && ReceiptTable != null)
                    {
                        SetCardText(CustomerCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253060)).ToString());
                        SetCardText(CashCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253094)).ToString());
                        SetCardText(CreditCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253126)).ToString());
                        SetCardText(BankCard, ComputeValue(ReceiptTable, ResolveByIndex(228272), ResolveByIndex(253164)).ToString());
                    }
                }
                else if (GetTabIndex(ReportTabs) == 2)
                {
                    sorgu = (string)JoinStringArray(new string[] { (string)ResolveByIndex(260278), SrvLib.Companyid.ToString(), resmiFiltre, (string)ResolveByIndex(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, (string)ResolveByIndex(4324), cihazFiltre, subeFiltre, (string)ResolveByIndex(261098), baslangic, (string)ResolveByIndex(234330), bitis, (string)ResolveByIndex(261278) });
                    dtFisDetay = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    SetAutoGenerateColumns(itemDetailGrid, false);
                    SetDataSource(itemDetailGrid, dtFisDetay);
                }
            }

            ApplyGridStyle(reportGrid);
            ApplyGridStyle(ResultGrid);
            ApplyGridStyle(currencyGrid);
            ApplyGridStyle(vatTotalGrid);
        }
    }
}
