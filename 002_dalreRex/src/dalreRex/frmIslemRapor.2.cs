/*
 * Exports stock prices from the StokFiyat table to two text files in the program folder. One query
 * loads the rows with istatus '0' for the default price type and the company. For each row the
 * price can be replaced by a branch rate, and the row is written as a fixed-width line to
 * AktPos.txt. It is also added as a semicolon-separated record to a buffer that is written in one
 * go to AktPosYeni.txt, and a message naming the folder is then shown.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmIslemRapor : Form
    {
        #region Controls Events
        private void btlanvaLixDosyaAktar_Click(object sender, EventArgs e)
        {

            // The outer finally disposes dt2 even when opening or writing the files throws.
            DataTable dt2 = SrvLib.trexser.lorvilioGetDataTable("select * from StokFiyat where istatus ='0' and StokFiyatTip =" + SrvLib.DefaultStockPriceTypeId.ToString() + " and FirmaNo=" + SrvLib.Companyid.ToString());

            try
            {
                string Path = SrvLib.ProgramPath.ToString();
                // Both writers overwrite any existing file, since append is false, and encode text
                // as ISO-8859-9.
                StreamWriter sw = new StreamWriter(Path + @"\AktPos.txt", false, Encoding.GetEncoding("iso-8859-9"));
                StreamWriter sw2 = new StreamWriter(Path + @"\AktPosYeni.txt", false, Encoding.GetEncoding("iso-8859-9"));

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // Starts from the company-level Oran; the branch lookup below overrides it
                    // only when baglan is "0" or "1" and donusdoluoran accepts the result.
                    double ufiyat = Convert.ToDouble(dt2.Rows[i]["Oran"]);
                    if (SrvLib.baglan.Equals("0") || SrvLib.baglan.Equals("1"))
                    {
                        int GelenStokKod = Convert.ToInt32(dt2.Rows[i]["StokKodu"]);

                        // Same filter plus StokKodu and SubeId; only the first returned row's Oran
                        // is used.
                        DataTable dtoran = SrvLib.trexser.lorvilioGetDataTable("select Oran,Deger from StokFiyat where istatus = '0' and StokKodu=" + GelenStokKod.ToString() + " and StokFiyatTip =" + SrvLib.DefaultStockPriceTypeId.ToString() + " and FirmaNo=" + SrvLib.Companyid.ToString() + " and SubeId=" + SrvLib.SubeId.ToString());

                        try
                        {
                            if (SrvLib.donusdoluoran(dtoran))
                            {
                                ufiyat = Convert.ToDouble(dtoran.Rows[0]["Oran"]);
                            }
                        }
                        finally
                        {
                            if (dtoran != null)
                                dtoran.Dispose();
                        }
                    }
                    // Under a culture with a comma decimal separator, 12.5 gives "12,50",
                    // noktaliTutar "12.50", and yeniTutar "1250" once separators are removed.
                    string yeniTutar = string.Format("{0:0.00}", ufiyat);
                    string noktaliTutar = string.Format("{0:0.00}", ufiyat).Replace(",", ".");
                    yeniTutar = yeniTutar.Replace(".", "");
                    yeniTutar = yeniTutar.Replace(",", "");

                    string ty = dt2.Rows[i]["StokFiyatTip"].ToString();

                    sw.WriteLine(
                        SrvLib.VirgormlGoster(dt2.Rows[i]["StokKodu"].ToString(), " ", 20, true) + " " +
                        ty + " " +
                        SrvLib.VirgormlGoster(dt2.Rows[i]["Stokadi"].ToString().Length > 25 ? dt2.Rows[i]["Stokadi"].ToString().Substring(0, 25) : dt2.Rows[i]["Stokadi"].ToString(), " ", 25, true) + " " +
                        SrvLib.VirgormlGoster(noktaliTutar, "0", 8, false) + " " +
                        SrvLib.VirgormlGoster(string.Format("{0:0.00}", ufiyat), "0", 8, false) + " " +
                        SrvLib.VirgormlGoster(dt2.Rows[i]["Deger"].ToString(), " ", 10, true) + " " +
                        SrvLib.VirgormlGoster(yeniTutar, "0", 8, false) + " " +
                        SrvLib.VirgormlGoster(dt2.Rows[i]["KDV"].ToString(), "0", 3, false));

                    // The price type text must be at least five characters long, or Substring
                    // throws here or below; for a value ending in "007", the parsed code is
                    // written as "7".
                    sb.Append(SrvLib.VirgormlGoster(Convert.ToInt32(ty.Substring(ty.Length - 3)).ToString(), " ", 4, true) + ";");
                    sb.Append(SrvLib.VirgormlGoster(dt2.Rows[i]["Stokadi"].ToString().Length > 28 ? dt2.Rows[i]["Stokadi"].ToString().Substring(0, 28) : dt2.Rows[i]["Stokadi"].ToString(), " ", 28, true) + ";");
                    sb.Append(SrvLib.VirgormlGoster(" ", " ", 28, true) + ";");
                    sb.Append(SrvLib.VirgormlGoster(yeniTutar, " ", 8, true) + ";");
                    sb.Append(SrvLib.VirgormlGoster(dt2.Rows[i]["KDV"].ToString(), " ", 3, false) + ";");
                    sb.Append(SrvLib.VirgormlGoster("0", " ", 4, true) + ";");
                    // The record ends with the last five and then the first two characters of the
                    // price type, separated by a colon.
                    sb.Append(ty.Substring(ty.Length - 5) + ":");
                    sb.Append(ty.Substring(0, 2) + ";");
                    sb.Append("0" + Environment.NewLine);
                }
                Console.WriteLine(sb.ToString());
                // Each record already ends with a newline, so WriteLine adds one extra empty line
                // at the end of the file.
                sw2.WriteLine(sb.ToString());

                sw.Close();
                sw2.Close();
                SrvLib.ShowMessage(SrvLib.msg.StockTransferStr + Path);
            }
            finally
            {
                if (dt2 != null)
                    dt2.Dispose();
            }


        }
        #endregion

    }
}
