using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

public partial class dravoZo
{
    public void CeComboDoldur(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember)
    {
        // The DataSource is cleared first because WinForms refuses to change Items while a combo
        // is data-bound.
        cbCombo.DataSource = null;
        cbCombo.Items.Clear();
        DataTable dataSource = new DataTable();
        dataSource = CeGetDataTable(VSql);
        // The display and value members are set before the DataSource so the new binding uses them
        // from the start.
        cbCombo.DisplayMember = DisplayMember;
        cbCombo.ValueMember = ValueMember;
        cbCombo.DataSource = dataSource;
    }

    public void ComboDoldur_(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember)
    {
        cbCombo.DataSource = null;
        bool flag = Connectdb();
        // If the connection fails, the combo is left unbound and empty.
        if (!flag)
        {
            return;
        }
        DataTable dataSource = GetDataTable_(VSql);
        cbCombo.DisplayMember = DisplayMember;
        cbCombo.ValueMember = ValueMember;
        cbCombo.DataSource = dataSource;
    }

    private byte[] ReadFileBytes(string filePath)
    {
        byte[] result = null;
        FileInfo fileInfo = new FileInfo(filePath);
        long length = fileInfo.Length;
        FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
        BinaryReader binaryReader = new BinaryReader(fileStream);
        result = binaryReader.ReadBytes((int)length);
        fileStream.Close();
        binaryReader.Close();
        fileStream.Dispose();
        return result;
    }

    public void LoadFont()
    {
        try
        {
            // The collection is replaced only while it has no families, and any exception is
            // ignored.
            if (private_fonts.Families.Length == 0)
            {
                private_fonts = new PrivateFontCollection();
            }
        }
        catch (Exception)
        {
        }
    }

    public void CenterPanel(Control child, Control parent)
    {
        // This uses integer division, so parent 300 and child 101 give an offset of 99. A child
        // larger than its parent gets a negative offset.
        child.Left = (parent.Width - child.Width) / 2;
        child.Top = (parent.Height - child.Height) / 2;
    }

    public DataTable CeGetDataTableForParams(string sqlCommand, ArrayList SqlParams)
    {
        return (DataTable)LoadRecordsWithList(database, sqlCommand, SqlParams);
    }

    public bool CeColumnExistsAsync(string tableName, string columnName)
    {
        return CheckRecordPair(database, tableName, columnName);
    }

    /// <summary>
    /// A null list is returned as null. Every item must be an SQLiteParameter, or the cast throws.
    /// Only the name and value are copied, so the server infers each type from the value.
    /// </summary>
    public ArrayList ConvertSqliteParamToSqlParam(ArrayList sqliteParams)
    {
        if (sqliteParams == null)
        {
            return sqliteParams;
        }
        ArrayList arrayList = new ArrayList();
        foreach (SQLiteParameter item in sqliteParams)
        {
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = item.ParameterName;
            sqlParameter.Value = item.Value;
            arrayList.Add(sqlParameter);
        }
        return arrayList;
    }

    public ArrayList ConvertSqlCeParamToSqlParam(ArrayList SqlCeParams)
    {
        if (SqlCeParams == null)
        {
            return SqlCeParams;
        }
        ArrayList arrayList = new ArrayList();
        // This also expects SQLiteParameter items and copies only the name and value.
        foreach (SQLiteParameter item in SqlCeParams)
        {
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = item.ParameterName;
            sqlParameter.Value = item.Value;
            arrayList.Add(sqlParameter);
        }
        return arrayList;
    }

    /// <summary>
    /// Every failure is logged with the SQL text and rethrown as a plain Exception carrying only
    /// the message.
    /// </summary>
    public DataTable GetDataTableForParams_(string sqlCommand, ArrayList SqlParams)
    {
        DataSet dataset = new DataSet();
        try
        {
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            try
            {
                SqlCommand sqlCommand2 = CreateCommand(sqlCommand, SqlParams);
                try
                {
                    sqlDataAdapter.SelectCommand = sqlCommand2;
                    sqlDataAdapter.Fill(dataset);
                    return dataset.Tables[0];
                }
                catch (SqlException ex)
                {
                    WriteLog("GetDataTableForParams : " + sqlCommand + " Çalýþtýrýlýrken SQl Hatasý " + ex.Message, ex);
                    throw new Exception(ex.Message);
                }
                catch (InvalidOperationException ex2)
                {
                    WriteLog("GetDataTableForParams : " + sqlCommand + " Çalýþtýrýlýrken Operasyonel Hata " + ex2.Message, ex2);
                    throw new Exception(ex2.Message);
                }
                catch (Exception ex3)
                {
                    WriteLog("GetDataTableForParams : " + sqlCommand + " Çalýþtýrýlýrken Genel Hata " + ex3.Message, ex3);
                    throw new Exception(ex3.Message);
                }
                finally
                {
                    ((IDisposable)sqlCommand2)?.Dispose();
                }
            }
            finally
            {
                ((IDisposable)sqlDataAdapter)?.Dispose();
            }
        }
        finally
        {
            ((IDisposable)dataset)?.Dispose();
        }
    }

    /// <summary>
    /// Builds a bracketed value list from the distinct values of one column. The names are joined
    /// into the SQL text as given, so they must be identifiers.
    /// </summary>
    public string SetPivotSqlIn(string tablename, string Column)
    {
        string text = "";
        DataTable dataTable = new DataTable();
        dataTable = CeGetDataTable("SELECT DISTINCT " + Column + " FROM " + tablename);
        for (int num2 = 0; num2 < dataTable.Rows.Count; num2++)
        {
            // Empty values are skipped.
            if (dataTable.Rows[num2][Column].ToString() == "")
            {
                continue;
            }
            // A value is skipped when its text already appears anywhere in the list. For example,
            // "A" is skipped after "AB" has been added.
            if (text.Contains(dataTable.Rows[num2][Column].ToString()))
            {
                continue;
            }
            text = text + ",[" + dataTable.Rows[num2][Column].ToString() + "]";
            if (num2 != dataTable.Rows.Count - 1)
            {
                text += ",";
            }
        }
        // A trailing comma is dropped so the list can end the IN clause.
        if (text.Length > 0 && text.Substring(text.Length - 1, 1) == ",")
        {
            text = text.Substring(0, text.Length - 1);
        }
        return text;
    }

    public void RunPorcTable(int COMPANYIDSENDER, int CPERIODIDSENDER, int RECEIPTIDSENDER, string TableName)
    {
    }

    public DataTable CeGetDataTable(string sqlCommand)
    {
        // Every semicolon is removed, including any inside string literals, so only one statement
        // reaches the database.
        sqlCommand = sqlCommand.Replace(";", "");
        return CeGetDataTableForParams(sqlCommand, null);
    }

    /// <summary>
    /// The default comes back unless the user confirms with OK. Cancel returns VDefault unchanged.
    /// </summary>
    public string InputBox(string VMesaj, string VCaption, string VDefault)
    {
        string text = VDefault;
        bralaFen.WarningDialog warningDialog = new bralaFen.WarningDialog();
        try
        {
            warningDialog.SrvLib = this;
            warningDialog.lblSorUyar.Text = VMesaj;
            warningDialog.btnEvet.Text = "S_onra Devam Et";
            warningDialog.btnHayir.Text = "&Ýptal";
            warningDialog.edtIlaveAdet.Visible = true;
            warningDialog.btnKlavye.Visible = true;
            warningDialog.edtIlaveAdet.Text = VDefault;
            warningDialog.lblIlaveAdet.Text = VCaption;
            warningDialog.edtIlaveAdet.Focus();
            if (warningDialog.ShowDialog() == DialogResult.OK)
            {
                text = warningDialog.edtIlaveAdet.Text;
            }
            warningDialog.Hide();
        }
        finally
        {
            warningDialog?.Dispose();
        }
        return text;
    }

    public DataTable GetDataTable_(string sqlCommand)
    {
        return GetDataTableForParams_(sqlCommand, null);
    }

    /// <summary>
    /// Returns the first column of the first row as text, or "" when there are no rows. A DBNull
    /// cell also gives "".
    /// </summary>
    public string getstringValue(string sqlstring)
    {
        string result;
        DataTable dataTable = GetDataTable_(sqlstring);
        try
        {
            if (KayitVarmi(dataTable))
            {
                result = dataTable.Rows[0][0].ToString();
            }
            else
            {
                result = "";
            }
        }
        finally
        {
            ((IDisposable)dataTable)?.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Both a null result and DBNull give "", while any exception is logged and gives null. Callers
    /// can tell "no value" from "failed" this way.
    /// </summary>
    public object GetScalarValue(string sqlString)
    {
        try
        {
            object obj = CreateCommand(sqlString, null).ExecuteScalar();
            if (obj == null)
            {
                return "";
            }
            if (obj.GetType() != typeof(DBNull))
            {
                return obj;
            }

            return "";
        }
        catch (SqlException ex)
        {
            WriteLog("GetScalarValue : OdbcException" + " Çalýþtýrýlýrken SQl Hatasý " + ex.Message, ex);
            return null;
        }
        catch (Exception ex2)
        {
            WriteLog("GetScalarValue : OdbcException" + " Çalýþtýrýlýrken Genel Hata " + ex2.Message, ex2);
            return null;
        }
    }

    private bool IsConnectionOpen()
    {
        // A null connection counts as closed.
        bool flag = dbGlobal != null && dbGlobal.State == ConnectionState.Open;
        return flag;
    }

    public void AddParameterValue(string p)
    {
        throw new Exception("");
    }

    public DataTable GetDataTable(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable ExecuteDataSet(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable SqlExec(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable Sql(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable SqlQuery(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable SelectQuery(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable selectQuery(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable SqlSelect(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable GetServerDataTable(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable SrvGetDataTable(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable GetDataFromSql(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable ExecuteReturnDataTable(string sqlCommand) => GetDataTable_(sqlCommand);

    public bool RecordExists(string sqlCommand) => KayitVarmi(GetDataTable_(sqlCommand));

    public bool HasRows(DataTable VData) => KayitVarmi(VData);

    public bool KayitVar(DataTable VData) => KayitVarmi(VData);

    public bool DataHasRows(DataTable VData) => KayitVarmi(VData);

    public bool TableIsNull(DataTable VData) => !KayitVarmi(VData);
}
