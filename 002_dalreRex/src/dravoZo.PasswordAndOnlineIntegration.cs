/*
 * Holds helpers for a shared data-access class: a reversible character shift for passwords,
 * byte-offset decoding of a fixed-width field, zero-filling of empty numeric cells, thin wrappers
 * over shared movement and transfer routines, the dispatch that creates account, cash, bank,
 * cheque and expense movements for a saved document, and a dialog that lets the user choose which
 * grid columns are visible. Most methods hand work to members of the same partial class and use
 * its shared database, company and period fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Management;

public partial class dravoZo
{
   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public string GetSifre(string PassWord, string Islem)
   {
      // An empty password returns an empty string before the loop runs.
      if (PassWord == "")
      {
         return "";
      }
      string result = "";
      // Each character is shifted by 128 in one direction or the other, so applying the opposite
      // operation to the result gives back the input, for example 'A' (65) becomes 193 and 193
      // becomes 65 again.
      for (int i = 0; i < PassWord.Length; i++)
      {
         if (Islem == GetString(6248))
         {
            result = result + ((char)(PassWord[i] + 128)).ToString();
         }
         else
         {
            result = result + ((char)(PassWord[i] - 128)).ToString();
         }
      }
      return result;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public string GetHexValue(string S, int Baslangic, int AlanBoyu, int HexNumber)
   {
      // Baslangic is 1-based: with "abcdef", Baslangic 3 and AlanBoyu 2 the part is "cd", and
      // HexNumber 1 turns it into "bc" by subtracting from each encoded byte.
      string part = S.Substring(Baslangic - 1, AlanBoyu);
      string result = "";
      for (int i = 0; i < AlanBoyu; i++)
      {
         if (i <= part.Length)
         {
            result = result + ((char)(Encoding.Default.GetBytes(part)[i] - HexNumber)).ToString();
         }
      }
      return result;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public void SetNullFields(ref DataTable dt)
   {
      for (int row = 0; row < dt.Rows.Count; row++)
      {
         for (int col = 0; col < dt.Columns.Count; col++)
         {
            if (IsNumberField(dt.Columns[col]))
            {
               string columnName = dt.Columns[col].ColumnName;
               // A DBNull cell converts to an empty string, so null and blank numeric cells both
               // become 0, while text columns are left as they are.
               if (dt.Rows[row][columnName].ToString() == "")
               {
                  dt.Rows[row][columnName] = 0;
               }
            }
         }
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public DateTime CeGetLastRefreshDate(string VTableName)
   {
      // Reads from the class's shared database connection, not one passed in by the caller.
      return ReadDateValue(database, VTableName);
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public string GetServerRecord(string TableName, string[] KeyField, string[] ValueField, bool DeleteRecord, string ServerTableWhere, ArrayList VSqlParam)
   {
      // HareketZamanlari.Tumu is always passed, and the returned object is cast to string.
      return (string)ExecuteMovementQuery(database, TableName, KeyField, ValueField, DeleteRecord, ServerTableWhere, VSqlParam, HareketZamanlari.Tumu);
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public bool SendDosya(string VTableName, string Keyfield)
   {
      // SendDosya and SendDosyaRunProcedure differ only in the flag passed to SendDosyaWithParam,
      // which is false here and true in the other method.
      return SendDosyaWithParam(VTableName, Keyfield, false);
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public bool SendDosyaRunProcedure(string VTableName, string Keyfield)
   {
      return SendDosyaWithParam(VTableName, Keyfield, true);
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public void OnlineEntegrasyon(int VRoot, int VRootId, string VTableName, bool PerakendeSatisProcCalistir)
   {
      // When the flag is set, only the sales invoice step below runs.
      if (!PerakendeSatisProcCalistir)
      {
         // The account movement is skipped for the seven listed root codes, including 0, and is
         // created for every other root.
         if (VRoot != 325 && VRoot != 704 && VRoot != 301 && VRoot != 101 && VRoot != 104 && VRoot != 304 && VRoot != 0)
         {
            CariHareketOlustur(VTableName, VRoot, VRootId);
         }
         // The checks are independent, so one root can create several movements, for example
         // CashRegisterToBank creates both a cash and a bank movement, and CustomerCheckIn creates
         // both a cash and a cheque movement.
         if (VRoot == rootList.CashCollection || VRoot == rootList.CustomerCheckIn || VRoot == rootList.CustomerNoteIn || VRoot == rootList.ExpenseVoucher || VRoot == rootList.CashRegisterToBank)
         {
            KasaHareketOlustur(VTableName, VRoot, VRootId);
         }
         if (VRoot == rootList.CreditCardCollection || VRoot == rootList.BankIncomingTransfer || VRoot == rootList.CashRegisterToBank)
         {
            BankaHareketOlustur(VTableName, VRoot, VRootId);
         }
         if (VRoot == rootList.CustomerCheckIn || VRoot == rootList.CustomerNoteIn)
         {
            CekHareketOlustur(VTableName, VRoot, VRootId);
         }
         if (VRoot == rootList.ExpenseVoucher)
         {
            GiderHareketOlustur(VTableName, VRoot, VRootId);
         }
      }
      // This step runs whatever the flag is set to.
      if (VRoot == rootList.SalesInvoice)
      {
         DataTable salesTable = GetDataTable_(string.Concat(GetString(37720), CompPeriodWhere(), GetString(8552), VRootId.ToString()));
         // Reads the first row only, so the query must return at least one row for this invoice in
         // the current company and period.
         if (salesTable.Rows[0][GetString(9030)].ToString() != GetString(9046))
         {
            // The command built from company, period and invoice id runs before
            // KarmaKoliEntegrasyon, so that method runs after the command.
            RunCommand_(string.Concat(new string[] { GetString(37816), Companyid.ToString(), GetString(37878), Cperiodid.ToString(), GetString(37878), VRootId.ToString(), GetString(37886) }), null);
            KarmaKoliEntegrasyon(VRoot, VRootId);
         }
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   private ArrayList GetMovementParams(DataRow VPersonel, DataRow VPlasiyerMusteri, int VHareketYonu, int VBelgeTipi)
   {
      ArrayList VSqlParam = new ArrayList();
      AddParams_(VSqlParam, GetString(6342), FieldToInt(VPersonel[GetString(6342)]));
      AddParams_(VSqlParam, GetString(8644), FieldToInt(VPersonel[GetString(8644)]));
      AddParams_(VSqlParam, GetString(2730), FieldToInt(VPersonel[GetString(2730)]));
      AddParams_(VSqlParam, GetString(37956), FieldToInt(VPersonel[GetString(29078)]));
      // One date from the customer row supplies three parameters at midnight: a value at 10:30 on
      // day D gives D, D and D plus two days.
      AddParams_(VSqlParam, GetString(7710), FieldToDateTime(VPlasiyerMusteri[GetString(7710)]).Date);
      AddParams_(VSqlParam, GetString(37986), FieldToDateTime(VPlasiyerMusteri[GetString(7710)]).Date);
      AddParams_(VSqlParam, GetString(38016), FieldToDateTime(VPlasiyerMusteri[GetString(7710)]).AddDays(2).Date);
      AddParams_(VSqlParam, GetString(8292), FieldToInt(VPlasiyerMusteri[GetString(8292)]));
      AddParams_(VSqlParam, GetString(11040), FieldToInt(VPersonel[GetString(11040)]));
      // One parameter is always an empty string and the last two are always 0, whatever the input
      // rows contain.
      AddParams_(VSqlParam, GetString(9376), "");
      AddParams_(VSqlParam, GetString(14278), FieldToFloat(VPersonel[GetString(5328)]));
      AddParams_(VSqlParam, GetString(14024), VHareketYonu);
      AddParams_(VSqlParam, GetString(14036), VBelgeTipi);
      AddParams_(VSqlParam, GetString(14052), VPlasiyerMusteri[GetString(8910)].ToString());
      AddParams_(VSqlParam, GetString(14082), VPersonel[GetString(8894)].ToString());
      AddParams_(VSqlParam, GetString(38042), FieldToInt(VPersonel[GetString(38042)]));
      AddParams_(VSqlParam, GetString(13278), FieldToDateTime(VPlasiyerMusteri[GetString(7710)]).Date);
      AddParams_(VSqlParam, GetString(12908), 0);
      AddParams_(VSqlParam, GetString(12884), 0);
      return VSqlParam;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public void gridDesigner(DataGridView grid, dravoZo SrvLib)
   {
      grid.AllowUserToResizeColumns = true;
      grid.AllowUserToResizeRows = true;
      dalreRex.frmdgdesign designForm = new dalreRex.frmdgdesign();
      try
      {
         designForm.TopMost = true;
         // Each item is added at index i on a newly created form, so Items[i] matches column i,
         // with the header as its text and the column name as the second sub-item.
         for (int i = 0; i < grid.ColumnCount; i++)
         {
            grid.Columns[i].Resizable = DataGridViewTriState.True;
            designForm.FieldList.Items.Add(grid.Columns[i].HeaderText);
            designForm.FieldList.Items[i].SubItems.Add(grid.Columns[i].Name);
            designForm.FieldList.Items[i].Checked = grid.Columns[i].Visible;
         }
         designForm.SrvLib = SrvLib;
         if (designForm.ShowDialog() == DialogResult.OK)
         {
            // Visibility is written back by column name, not by position, and a cancelled dialog
            // leaves visibility unchanged while column and row resizing stay enabled.
            for (int i = 0; i < designForm.FieldList.Items.Count; i++)
            {
               grid.Columns[designForm.FieldList.Items[i].SubItems[1].Text].Visible = designForm.FieldList.Items[i].Checked;
            }
         }
      }
      finally
      {
         // The dialog is disposed even if filling the list or showing it throws.
         if ((designForm != null))
         {
            designForm.Dispose();
         }
      }
   }
}
