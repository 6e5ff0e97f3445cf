/*
 * Gives a partial piece of the dravoZo class. It writes currency cash-register rows, issues the
 * next receipt number for a receipt type, opens a lookup dialog that returns one field of the
 * chosen row, sets the system clock, and reports the primary screen size. Both receipt-number
 * methods read the stored number from TbCompany, fall back to a TbCashRegister row, split digits
 * from other characters, increment the digits while keeping their width, and write the result back
 * before returning it. They share the dsTemp field as scratch space, so its contents change on
 * every call.
 */
namespace sysBase
{
    using System;
    using System.Collections;
    using lorvilioBackup;
    using TrxCLib;
    using sysInitialize;
    using System.Windows.Forms;
    using FastReport;
    using System.Net.NetworkInformation;
    using sysBase;
    using dalreRex;
    using util;
    using lorvilio.Sys;
    using System.Data.Common;
    using System.ServiceModel;
    using lorvilioLINQ;
    using desktopOperations;
    using System.Management;
    using lorvilioEscPosLiba;
    using syscombo;
    using Timer = System.Windows.Forms.Timer;




    public partial class dravoZo
    {
        #region DovizEkle

        /// <summary>
        /// Inserts one TbCashRegDoviz row from the transaction, stamped with this instance's
        /// Companyid rather than a company taken from e.
        /// </summary>
        void DovizEkle_(CSTrans e)
        {
            ArrayList aList;
            aList = new ArrayList();
            AddParams_(aList, "CompanyId", Companyid);
            AddParams_(aList, "CashId", e.CashId);
            AddParams_(aList, "ActId", e.ActId);
            AddParams_(aList, "CSId", e.CSId);
            AddParams_(aList, "TransDate", e.TransDate);
            AddParams_(aList, "ItemNo", e.ItemNo);
            AddParams_(aList, "RootReceiptNo", e.RootReceiptNo);
            AddParams_(aList, "RootReceiptItemNo", e.RootReceiptItemNo);
            AddParams_(aList, "Root", e.Root);
            AddParams_(aList, "RootId", e.RootId);
            AddParams_(aList, "CurrCode", e.CurrCode);
            AddParams_(aList, "CurrExc", e.CurrExc);
            AddParams_(aList, "CurrDate", e.CurrDate);
            AddParams_(aList, "CurrCodeTrans", e.CurrCodeTrans);
            AddParams_(aList, "Total", e.Total);
            AddParams_(aList, "CurrTotal", e.CurrTotal);
            AddParams_(aList, "LastPos", e.LastPos);
            InsertTable_("TbCashRegDoviz", aList);
            aList.Clear();
            AddParams_(aList, "CompanyId", Companyid);
            AddParams_(aList, "CashId", e.CashId);
            AddParams_(aList, "Total", e.Total);
            AddParams_(aList, "Total", 0);
        }

        #endregion


        #region CeGetLastEvrakFisNo

        /// <summary>
        /// Returns and stores the next receipt number for VReceiptType through the Ce* data calls.
        /// The Root column of the matching TbCompany row picks the TbCashRegister row that is used
        /// when no number is stored.
        /// </summary>
        public string CeGetLastEvrakFisNo(int VReceiptType)
        {
            string sChar = "", sTemp = "", sPrefix = "", svals = "";
            int i;
            int VRoot = 0;

            dsTemp = CeGetDataTable("Select * from TbCompany where " + CompanyWhere() + " and TbCompany.ReceiptType = " + VReceiptType.ToString());
            if (dsTemp.Rows.Count > 0)
            {
                sTemp = dsTemp.Rows[0]["ReceiptNumber"].ToString();
                VRoot = StrToInt(dsTemp.Rows[0]["Root"].ToString());
            }

            // This fallback runs when the company row is missing or its ReceiptNumber is blank;
            // VRoot stays 0 if no company row was found.
            if (sTemp == "")
            {
                dsTemp = CeGetDataTable("Select * from TbCashRegister where " + CompPeriodWhere() + " and RootReceiptNo=" + VRoot.ToString() + " order by RootReceiptNo");
                if (dsTemp.Rows.Count > 0)
                {
                    sTemp = dsTemp.Rows[0]["ReceiptNo"].ToString();
                }
            }

            // Every digit goes to svals and every other character goes to sPrefix, wherever it
            // sits. So "A1B2" yields prefix "AB" and digits "12", and the result is rebuilt as
            // "AB13".
            for (i = 0; i < sTemp.Length; i++)
            {
                sChar = sTemp.Substring(i, 1);
                if (sChar == "0" || sChar == "1" || sChar == "2" ||
                    sChar == "3" || sChar == "4" || sChar == "5" ||
                    sChar == "6" || sChar == "7" || sChar == "8" ||
                    sChar == "9") svals = svals + sChar; else sPrefix = sPrefix + sChar;
            }

            sTemp = svals;
            // Example: "INV0099" gives svals "0099", and 99+1 gives "100", which is padded back to
            // the original four digits as "0100", for a final "INV0100". "999" becomes "1000",
            // because padding only lengthens.
            sTemp = (StrToInt(sTemp) + 1).ToString();
            while (sTemp.Length < svals.Length) sTemp = "0" + sTemp;
            sTemp = sPrefix + sTemp;

            // The new number is written to TbCompany even when it came from the cash-register
            // fallback, so the next call reads it from there. Quotes are doubled for the SQL
            // literal.
            CeRunCommand("Update TbCompany Set ReceiptNumber = '" + sTemp.Replace("'", "''") + "' where " + CompanyWhere() +
                " and TbCompany.ReceiptType = " + VReceiptType.ToString(), null);

            return sTemp;
        }
        #endregion

        #region GetLastEvrakFisNo_
        /// <summary>
        /// Uses the same numbering as CeGetLastEvrakFisNo but goes through GetDataTable_ and
        /// RunCommand_. The fallback row is chosen by the Root argument, and the new number is
        /// written back to whichever table it was read from.
        /// </summary>
        public string GetLastEvrakFisNo_(int Root, int VReceiptType)
        {
            bool FromCashRegister = false;
            string sChar = "", sTemp = "", sPrefix = "", svals = "";
            int i;

            dsTemp = GetDataTable_("Select * from TbCompany where " + CompanyWhere() + " and TbCompany.ReceiptType = " + VReceiptType.ToString());
            // Unlike the fallback query below, this result is checked for null.
            if (dsTemp != null && dsTemp.Rows.Count > 0)
            {
                sTemp = dsTemp.Rows[0]["ReceiptNumber"].ToString();
            }

            if (sTemp == "")
            {
                dsTemp = GetDataTable_("Select * from TbCashRegister where " + CompPeriodWhere() + " and RootReceiptNo=" + Root.ToString() + " order by RootReceiptNo");
                if (dsTemp.Rows.Count > 0)
                {
                    sTemp = dsTemp.Rows[0]["ReceiptNo"].ToString();
                    // Remembers the source so that the update below targets the cash-register row
                    // instead of TbCompany.
                    FromCashRegister = true;
                }
            }

            for (i = 0; i < sTemp.Length; i++)
            {
                sChar = sTemp.Substring(i, 1);
                if (sChar == "0" || sChar == "1" || sChar == "2" ||
                    sChar == "3" || sChar == "4" || sChar == "5" ||
                    sChar == "6" || sChar == "7" || sChar == "8" ||
                    sChar == "9") svals = svals + sChar; else sPrefix = sPrefix + sChar;
            }

            sTemp = svals;
            sTemp = (StrToInt(sTemp) + 1).ToString();
            while (sTemp.Length < svals.Length) sTemp = "0" + sTemp;
            sTemp = sPrefix + sTemp;

            if (FromCashRegister == false)
            {
                RunCommand_("Update TbCompany Set ReceiptNumber = '" + sTemp.Replace("'", "''") + "' where " + CompanyWhere() +
                    " and TbCompany.ReceiptType = " + VReceiptType.ToString(), null);
            }
            else
            {
                // dsTemp still holds the fallback query here, so its old ReceiptNo identifies the
                // exact row to overwrite.
                RunCommand_("Update TbCashRegister Set ReceiptNo = '" + sTemp.Replace("'", "''") + "' where " + CompPeriodWhere() +
                    " and RootReceiptNo=" + Root.ToString() + " and ReceiptNo = '" + dsTemp.Rows[0]["ReceiptNo"].ToString().Replace("'", "''") + "'", null);
            }

            return sTemp;
        }

        #endregion

        /// <summary>
        /// This overload opens the lookup with VisibleEkstre set to false.
        /// </summary>
        public string AlanAra(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption,
            string VLocateField, string VAraText, Boolean Online)
        {
            return AlanAra(VTableName, VShowFields, VReturnField, VFieldsWidth, VShowFieldsCaption, VLocateField, VAraText, Online, false);
        }


        /// <summary>
        /// Shows a modal frmArama lookup over VTableName, seeded with VAraText. It returns the
        /// VReturnField value of the grid's current row when the user confirms with OK, or an empty
        /// string otherwise.
        /// </summary>
        public string AlanAra(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption,
            string VLocateField, string VAraText, Boolean Online, bool VisibleEkstre)
        {
            bool isrun;
            string sRtn, svals = "";
            // A new form is created on each call and kept in the FRMArama field, replacing the
            // previous one.
            FRMArama = new dalreRex.frmArama();
            FRMArama.VTableName = VTableName;
            FRMArama.VShowFields = VShowFields;
            FRMArama.VReturnField = VReturnField;
            FRMArama.VFieldsWidth = VFieldsWidth;
            FRMArama.VShowFieldsCaption = VShowFieldsCaption;
            FRMArama.VLocateField = VLocateField;
            FRMArama.SrvLib = this;
            FRMArama.onlineAra = Online;
            FRMArama.AraText(VAraText);
            isrun = (FRMArama.ShowDialog() == DialogResult.OK);
            if (isrun)
            {
                // Reads from dsData by the grid's CurrentRowIndex, so the returned row is the one
                // under the cursor when the dialog closed.
                sRtn = FRMArama.dsData.Rows[FRMArama.dgArama.CurrentRowIndex][VReturnField].ToString();
                svals = sRtn;
            }
            else
            {
                svals = "";
            }
            return svals;
        }

        #region MySetTime
        /// <summary>
        /// Sets the system clock through SetSystemTime from NewDate's year to second fields,
        /// dropping milliseconds. Dates before 2010 are refused with false.
        /// </summary>
        public bool MySetTime(DateTime NewDate)
        {
            try
            {
                if (NewDate.Year < 2010) return false;

                SYSTEMTIME st;
                st = new SYSTEMTIME();

                st.wYear = Convert.ToInt16(NewDate.Year);
                st.wMonth = Convert.ToInt16(NewDate.Month);
                st.wDay = Convert.ToInt16(NewDate.Day);
                st.wHour = Convert.ToInt16(NewDate.Hour);
                st.wMinute = Convert.ToInt16(NewDate.Minute);
                st.wSecond = Convert.ToInt16(NewDate.Second);

                // A failure of the clock call itself is only logged, and the method still returns
                // true. False comes only from the year check or from an exception outside this
                // inner try.
                try
                {
                    SetSystemTime(ref st);
                }
                catch
                {
                    WriteLog("Yetkiniz Olmadýðýndan Tarih ve Saat Güncellenemedi.");
                }



                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion


        /// <summary>
        /// Returns the width in pixels of the primary screen's full bounds, taskbar area included.
        /// </summary>
        public int ScreenWidth()
        {
            return Screen.PrimaryScreen.Bounds.Width;
        }

        /// <summary>
        /// Returns the height of the same primary-screen bounds that ScreenWidth measures.
        /// </summary>
        public int ScreenHeight()
        {
            return Screen.PrimaryScreen.Bounds.Height;
        }

    }
}
