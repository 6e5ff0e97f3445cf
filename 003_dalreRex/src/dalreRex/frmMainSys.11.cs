/*
 * Resets and re-applies campaign data on the sales slip held in the drBaslik header row and the
 * dtFisDetay line table, and reads campaign rules from the server through SrvLib. ApplyCampaigns
 * always calls ResetCampaigns first, which clears the campaign fields, saves the lines, rebinds
 * the grid and recomputes totals. GetCampaigns, IsOutsideCampaignTime, HeaderNotInCampaign and
 * AnyLineInCampaign each answer one question about a campaign row: which campaigns apply, whether
 * the current server time falls in the campaign's weekday window, and whether the header or any
 * line meets its conditions.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        void ResetCampaigns()
        {
            drBaslik[(string)zECtv3vuZXEkYGg4ND0L(5808)] = 0;
            drBaslik[(string)zECtv3vuZXEkYGg4ND0L(5610)] = 0;
            for (int num = 0; num < dtFisDetay.Rows.Count; num++)
            {
                DataRow row = dtFisDetay.Rows[num];
                // Only lines whose field equals a fixed marker string are cleared; other lines
                // keep their campaign values.
                if (row[(string)zECtv3vuZXEkYGg4ND0L(160004)].ToString() == (string)zECtv3vuZXEkYGg4ND0L(994))
                {
                    row[(string)zECtv3vuZXEkYGg4ND0L(5610)] = 0;
                    row[(string)zECtv3vuZXEkYGg4ND0L(160004)] = "";
                    row[(string)zECtv3vuZXEkYGg4ND0L(160024)] = "";
                    row[(string)zECtv3vuZXEkYGg4ND0L(160044)] = "";
                }
            }
            // Lines are saved before the grid is rebound and totals recomputed, so the totals
            // reflect the cleared lines.
            SrvLib.UpdateDetails(dtFisDetay);
            this.dgSatis.DataSource = dtFisDetay;
            this.ToplamlariHesapla();
        }

        bool ApplyCampaigns(int index, bool option)
        {
            // The flag starts true, and the second pass with true runs only if it is still true
            // after the first pass.
            this.cwZ3o4xKG3 = true;
            this.ResetCampaigns();
            bool flag = this.o525tBQZQr(index, option, false);
            // On failure the reset above is not undone.
            if (!flag)
                return false;
            if (this.cwZ3o4xKG3)
                this.o525tBQZQr(index, option, true);
            return true;
        }

        DataTable GetCampaigns(bool country)
        {
            ArrayList arrayList = new ArrayList();
            // Company id, current period id and server date are bound as parameters, while the
            // branch id and the country choice are concatenated into the query text.
            SrvLib.AddParameter(arrayList, (string)zECtv3vuZXEkYGg4ND0L(160064), (object)SrvLib.Companyid);
            SrvLib.AddParameter(arrayList, (string)zECtv3vuZXEkYGg4ND0L(160074), (object)SrvLib.Cperiodid);
            SrvLib.AddParameter(arrayList, (string)zECtv3vuZXEkYGg4ND0L(160086), (object)SrvLib.GetServerDate());
            DataTable dataTable = (DataTable)SrvLib.GetDataTable(
                (string)zECtv3vuZXEkYGg4ND0L(160094) + SrvLib.SubeId.ToString() + (string)zECtv3vuZXEkYGg4ND0L(160434)
                + (country ? (string)zECtv3vuZXEkYGg4ND0L(5430) : (string)zECtv3vuZXEkYGg4ND0L(13446))
                + (string)zECtv3vuZXEkYGg4ND0L(160616),
                arrayList);
            return dataTable;
        }

        bool IsOutsideCampaignTime(DataRow drbr)
        {
            // The schedule is a semicolon-separated list with one entry per weekday, Monday first.
            string[] strArray = drbr[(string)zECtv3vuZXEkYGg4ND0L(160708)].ToString().Split(new char[] { ';' });
            DateTime dateTime = SrvLib.GetServerDate();
            // DayOfWeek gives Sunday as 0; it is mapped to 7, so Monday to Sunday become 1 to 7.
            // For example, on a Sunday the index is 7 and the entry read is strArray[6], while a
            // list with five entries returns true.
            int index = (int)dateTime.DayOfWeek;
            if (index == 0)
                index = 7;
            if (strArray.Length < index)
                return true;
            if (strArray[index - 1] == (string)zECtv3vuZXEkYGg4ND0L(994))
                return true;

            // The start and end columns are chosen per day by appending the day number to the
            // column name.
            string start = drbr[(string)zECtv3vuZXEkYGg4ND0L(16302) + index.ToString()].ToString();
            string end = drbr[(string)zECtv3vuZXEkYGg4ND0L(160728) + index.ToString()].ToString();
            // A day with no times, or with both times equal to the same marker, counts as inside
            // the window.
            bool hasTime = (start != "" || end != "")
                && !(start == (string)zECtv3vuZXEkYGg4ND0L(160746) && end == (string)zECtv3vuZXEkYGg4ND0L(160746));
            if (!hasTime)
                return false;

            // Both bounds are inclusive, and the server date is fetched again for each comparison.
            return !(SrvLib.GetServerDate().TimeOfDay >= SrvLib.ToDateTime(drbr[(string)zECtv3vuZXEkYGg4ND0L(16302) + index.ToString()]).TimeOfDay
                && SrvLib.GetServerDate().TimeOfDay <= SrvLib.ToDateTime(drbr[(string)zECtv3vuZXEkYGg4ND0L(160728) + index.ToString()]).TimeOfDay);
        }

        bool HeaderNotInCampaign(bool tarih, DataRow dr)
        {
            using (DataTable campaignRows = (DataTable)SrvLib.GetDataTable((string)zECtv3vuZXEkYGg4ND0L(160760) + SrvLib.CompanyPrefix + (string)zECtv3vuZXEkYGg4ND0L(7086) + dr[(string)zECtv3vuZXEkYGg4ND0L(6900)].ToString()))
            using (DataTable headerRows = (DataTable)SrvLib.GetDataTable((string)zECtv3vuZXEkYGg4ND0L(129694) + SrvLib.PeriodPrefix + (string)zECtv3vuZXEkYGg4ND0L(37462) + drBaslik[(string)zECtv3vuZXEkYGg4ND0L(6768)].ToString()))
            {
                // With no condition rows the header counts as matching; otherwise oZt5pPYWNw is
                // tried on each row until one returns true.
                bool found = campaignRows.Rows.Count == 0;
                for (int pIndex = 0; pIndex < campaignRows.Rows.Count; pIndex++)
                {
                    if (!found)
                        found = this.oZt5pPYWNw(headerRows.Rows[0], campaignRows.Rows[pIndex]);
                }
                return !found;
            }
        }

        bool AnyLineInCampaign(bool tarih, DataRow dr)
        {
            using (DataTable dataTable = (DataTable)SrvLib.GetDataTable((string)zECtv3vuZXEkYGg4ND0L(160850) + SrvLib.CompanyPrefix + (string)zECtv3vuZXEkYGg4ND0L(7086) + dr[(string)zECtv3vuZXEkYGg4ND0L(6900)].ToString()))
            {
                for (int pIndex1 = 0; pIndex1 < this.dtFisDetay.Rows.Count; ++pIndex1)
                {
                    // Each slip line's own record is fetched, and every condition row is tried
                    // against it; the first match returns true.
                    using (DataTable lineRows = (DataTable)SrvLib.GetDataTable((string)zECtv3vuZXEkYGg4ND0L(160964) + SrvLib.PeriodPrefix + (string)zECtv3vuZXEkYGg4ND0L(25948) + this.dtFisDetay.Rows[pIndex1][(string)zECtv3vuZXEkYGg4ND0L(1064)].ToString()))
                    {
                        for (int pIndex2 = 0; pIndex2 < dataTable.Rows.Count; pIndex2++)
                        {
                            if (this.Psy5j2o4Lv(tarih, lineRows.Rows[0], dataTable.Rows[pIndex2]))
                                return true;
                        }
                    }
                }
                // When no line matches, the result is true only if the campaign has no condition
                // rows.
                return dataTable.Rows.Count == 0;
            }
        }
    }
}
