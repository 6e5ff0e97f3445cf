using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmIslemRapor : Form
    {
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                this.SrvLib.BeginTransaction("");

                string strTable = (string)GetLookupValue(43100);
                ArrayList sqlList = new ArrayList();
                DataTable dtMove = (DataTable)GetDataTableByQuery(SrvLib, ConcatThree(GetLookupValue(8464), strTable, GetLookupValue(28850)));
                DataTable dtMove1 = (DataTable)GetDataTableByQuery(SrvLib, ConcatThree(GetLookupValue(8464), strTable, GetLookupValue(187070)));
                DataRow drowmoveYeni = (DataRow)CreateNewRow(dtMove);
                DataRow drowDetailYeni = (DataRow)CreateNewRow(dtMove1);
                int intRefId = 0;
                double dblTutar = 0d;
                string strMesaj = "";

                DataTable dtKasa = (DataTable)GetDataTableByQuery(SrvLib, FormatThreeArgs(GetLookupValue(187132), SrvLib.Companyid, SrvLib.Vcashid));
                if (HasRecord(SrvLib, dtKasa))
                {
                    object drowKasa = GetRowAt(GetRows(dtKasa), 0);
                    if (IsNotEqual(GetRowValue(drowKasa, GetLookupValue(40116)).ToString(), GetLookupValue(47302)))
                    {
                        SrvLib.ShowMesaj(this, (string)GetLookupValue(187590), GetRedColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                        SleepThread(1000);
                        HideMessage(SrvLib, this);
                        return;
                    }

                    intRefId = ToIntValue(GetRowValue(drowKasa, GetLookupValue(187668)));
                    dblTutar = ToDoubleValue(GetRowValue(drowKasa, GetLookupValue(46826)));
                    strMesaj = (string)ConcatStrings(new string[]
                    {
                        GetRowValue(drowKasa, GetLookupValue(96612)).ToString(),
                        (string)GetLookupValue(187700),
                        GetRowValue(drowKasa, GetLookupValue(187728)).ToString(),
                        (string)GetLookupValue(187752),
                        GetRowValue(drowKasa, GetLookupValue(46826)).ToString(),
                        (string)GetLookupValue(4324),
                        SrvLib.SystemDoviz,
                        (string)GetLookupValue(187776)
                    });
                }

                if (intRefId == 0)
                {
                    SrvLib.ShowMesaj(this, (string)GetLookupValue(187870), GetRedColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                    SleepThread(1000);
                    HideMessage(SrvLib, this);
                    return;
                }

                if (!AskConfirmation(SrvLib, strMesaj))
                {
                    this.SrvLib.RollBackTransaction("");
                    return;
                }

                SetRowValue(drowmoveYeni, GetLookupValue(6342), SrvLib.Companyid);
                SetRowValue(drowmoveYeni, GetLookupValue(8644), SrvLib.Cperiodid);
                SetRowValue(drowmoveYeni, GetLookupValue(8424), GetTableMaxValue(SrvLib, strTable, GetLookupValue(8424)));
                SetRowValue(drowmoveYeni, GetLookupValue(8910), GetTableMaxValue(SrvLib, strTable, GetLookupValue(8910)));
                SetRowValue(drowmoveYeni, GetLookupValue(11058), GetRowValue(drowmoveYeni, GetLookupValue(8910)));
                SetRowValue(drowmoveYeni, GetLookupValue(54298), GetLookupValue(4542));
                SetRowValue(drowmoveYeni, GetLookupValue(6254), SrvLib.EmployeeId);
                SetRowValue(drowmoveYeni, GetLookupValue(9030), 2);
                SetRowValue(drowmoveYeni, GetLookupValue(10704), 710);
                SetRowValue(drowmoveYeni, GetLookupValue(7710), GetServerDate(SrvLib));
                SetRowValue(drowmoveYeni, GetLookupValue(3474), GetServerDate(SrvLib));
                SetRowValue(drowmoveYeni, GetLookupValue(8616), intRefId);
                SetRowValue(drowmoveYeni, GetLookupValue(7732), dblTutar);
                SetRowValue(drowmoveYeni, GetLookupValue(5296), dblTutar);
                SetRowValue(drowmoveYeni, GetLookupValue(7636), 1);
                SetRowValue(drowmoveYeni, GetLookupValue(38960), SrvLib.SubeId);
                SetRowValue(drowmoveYeni, GetLookupValue(9376), ConcatThree(GetLookupValue(187946), SrvLib.SubeAdi, GetLookupValue(187964)));
                SetRowValue(drowmoveYeni, GetLookupValue(7174), SrvLib.SystemDoviz);
                AddRow(GetRows(dtMove), drowmoveYeni);

                SetRowValue(drowDetailYeni, GetLookupValue(6342), SrvLib.Companyid);
                SetRowValue(drowDetailYeni, GetLookupValue(8644), SrvLib.Cperiodid);
                SetRowValue(drowDetailYeni, GetLookupValue(8424), GetRowValue(drowmoveYeni, GetLookupValue(8424)));
                SetRowValue(drowDetailYeni, GetLookupValue(8894), 1);
                SetRowValue(drowDetailYeni, GetLookupValue(172318), 0);
                SetRowValue(drowDetailYeni, GetLookupValue(7174), GetRowValue(drowmoveYeni, GetLookupValue(7174)));
                SetRowValue(drowDetailYeni, GetLookupValue(9376), ConcatThree(GetLookupValue(187946), SrvLib.SubeAdi, GetLookupValue(187964)));
                SetRowValue(drowDetailYeni, GetLookupValue(3474), GetServerDate(SrvLib));
                SetRowValue(drowDetailYeni, GetLookupValue(7636), GetRowValue(drowmoveYeni, GetLookupValue(7636)));
                SetRowValue(drowDetailYeni, GetLookupValue(7732), GetRowValue(drowmoveYeni, GetLookupValue(5296)));
                SetRowValue(drowDetailYeni, GetLookupValue(5296), GetRowValue(drowmoveYeni, GetLookupValue(5296)));
                SetRowValue(drowDetailYeni, GetLookupValue(8616), SrvLib.Vcashid);
                AddRow(GetRows(dtMove1), drowDetailYeni);

                ClearList(sqlList);
                for (int intRow = 0; intRow < GetCount(GetRows(dtMove)); intRow++)
                {
                    for (int intCol = 0; intCol < GetCount(GetColumns(dtMove)); intCol++)
                    {
                        object strColumn = GetColumnName(GetColumnAt(GetColumns(dtMove), intCol));
                        object objValue = GetRowValue(GetRowAt(GetRows(dtMove), intRow), strColumn);
                        if (IsNotEqual(objValue.ToString(), ""))
                        {
                            AddParameters(SrvLib, sqlList, strColumn, objValue);
                        }
                    }
                    InsertTable(SrvLib, strTable, sqlList);
                }

                ClearList(sqlList);
                for (int intRow = 0; intRow < GetCount(GetRows(dtMove1)); intRow++)
                {
                    for (int intCol = 0; intCol < GetCount(GetColumns(dtMove1)); intCol++)
                    {
                        object strColumn = GetColumnName(GetColumnAt(GetColumns(dtMove1), intCol));
                        object objValue = GetRowValue(GetRowAt(GetRows(dtMove1), intRow), strColumn);
                        if (IsNotEqual(objValue.ToString(), ""))
                        {
                            AddParameters(SrvLib, sqlList, strColumn, objValue);
                        }
                    }
                    InsertTable(SrvLib, ConcatTwo(strTable, GetLookupValue(11316)), sqlList);
                }

                CreateCashTransaction(SrvLib, GetLookupValue(43100), 710, ToIntValue(GetRowValue(drowmoveYeni, GetLookupValue(8424))));
                CommitDbTransaction(SrvLib);
                ShowInformationMessage(SrvLib, GetLookupValue(188006), true);
            }
            catch (Exception ex)
            {
                this.SrvLib.RollBackTransaction("");
                ShowInformationMessage(SrvLib, ConcatTwo(GetLookupValue(188042), GetExceptionMessage(ex)), true);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Fa0y1JvKb1 != null))
            {
                Fa0y1JvKb1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
