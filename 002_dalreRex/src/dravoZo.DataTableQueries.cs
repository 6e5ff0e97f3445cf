/*
 * Reads query results into DataTables from either the server or the local database, fills WinForms
 * combo boxes and text boxes from them, and writes documents to XML files in the program folder.
 * Most server reads go through GetDataTable_ to GetDataTableForParams_, which logs a failure and
 * throws it again as a plain Exception. Local reads go through CeGetDataTable to
 * CeGetDataTableForParams and the local database object. Many members are one-line aliases that
 * only forward to these paths or to KayitVarmi. The private range fields are shared by setRangeStr
 * and ResetRange, so setRangeStr must run first for ResetRange to have anything to restore.
 */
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
        // The data source is cleared before Items.Clear because a ComboBox does not allow its
        // Items to be changed while a DataSource is bound.
        cbCombo.DataSource = null;
        cbCombo.Items.Clear();
        DataTable dataSource = new DataTable();
        dataSource = CeGetDataTable(VSql);
        // Both members are set before the new data source is bound, so the binding uses them from
        // the start.
        cbCombo.DisplayMember = DisplayMember;
        cbCombo.ValueMember = ValueMember;
        cbCombo.DataSource = dataSource;
    }

    public void ComboDoldur_(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember)
    {
        // Unlike CeComboDoldur, Items is not cleared. When Connectdb returns false, the combo is
        // left unbound and empty.
        cbCombo.DataSource = null;
        bool flag = Connectdb();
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
        // The length is taken from FileInfo and cast to int, so the single ReadBytes call is sized
        // for files whose length fits in an int.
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
        // Any exception thrown here is swallowed and leaves private_fonts as it was.
        try
        {
            // A new empty collection replaces the current one only when the current one has no
            // families.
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
        // Integer division rounds down. For example, a parent 300 wide and a child 101 wide give
        // Left = 199 / 2 = 99. A child larger than its parent gets a negative offset.
        child.Left = (parent.Width - child.Width) / 2;
        child.Top = (parent.Height - child.Height) / 2;
    }

    public DataTable CeGetDataTableForParams(string sqlCommand, ArrayList SqlParams)
    {
        // The object returned by LoadRecordsWithList is cast to DataTable, so any other result
        // type throws InvalidCastException.
        return (DataTable)LoadRecordsWithList(database, sqlCommand, SqlParams);
    }

    public bool CeColumnExistsAsync(string tableName, string columnName)
    {
        return CheckRecordPair(database, tableName, columnName);
    }

    public ArrayList ConvertSqliteParamToSqlParam(ArrayList sqliteParams)
    {
        // A null list is returned as null rather than as an empty list.
        if (sqliteParams == null)
        {
            return sqliteParams;
        }
        ArrayList arrayList = new ArrayList();
        // Each item is cast to SQLiteParameter, and an item of any other type throws
        // InvalidCastException. Only the name and value are copied, so "@type" stays "@type" and
        // the type, size and direction are not carried over.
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
        // The items are read as SQLiteParameter, exactly as in ConvertSqliteParamToSqlParam, and
        // the result is built the same way.
        foreach (SQLiteParameter item in SqlCeParams)
        {
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = item.ParameterName;
            sqlParameter.Value = item.Value;
            arrayList.Add(sqlParameter);
        }
        return arrayList;
    }

    public DataTable GetDataTableForParams_(string sqlCommand, ArrayList SqlParams)
    {
        DataSet dataset = new DataSet();
        try
        {
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            try
            {
                // CreateCommand builds the SqlCommand from the text and the optional parameter
                // list. The three finally blocks then dispose the command, the adapter and the
                // data set in that order.
                SqlCommand sqlCommand2 = CreateCommand(sqlCommand, SqlParams);
                try
                {
                    sqlDataAdapter.SelectCommand = sqlCommand2;
                    sqlDataAdapter.Fill(dataset);
                    // Only the first result set is returned. If Fill produces no table, the index
                    // throws and is handled by the general catch below.
                    return dataset.Tables[0];
                }
                catch (SqlException ex)
                {
                    // Each catch writes the command text and the error to the log, then throws a
                    // new Exception that carries only the message. Callers therefore see one
                    // exception type whatever the cause.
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

    public string SetPivotSqlIn(string tablename, string Column)
    {
        string text = "";
        DataTable dataTable = new DataTable();
        // The table and column names are placed straight into the query text.
        dataTable = CeGetDataTable("SELECT DISTINCT " + Column + " FROM " + tablename);
        for (int num2 = 0; num2 < dataTable.Rows.Count; num2++)
        {
            // Rows whose value is empty or NULL are skipped, because DBNull.ToString() also gives
            // "".
            if (dataTable.Rows[num2][Column].ToString() == "")
            {
                continue;
            }
            // A value is skipped when its bracketed text already appears in the list. For example,
            // "A" is still added after "AB" has been added.
            if (text.Contains("[" + dataTable.Rows[num2][Column].ToString() + "]"))
            {
                continue;
            }
            text = text + "[" + dataTable.Rows[num2][Column].ToString() + "]";
            // A comma is added after every value except the one from the last row. Skipped rows
            // add nothing, so "X", "", "Y" gives "[X],[Y]".
            if (num2 != dataTable.Rows.Count - 1)
            {
                text += ",";
            }
        }
        // A comma remains at the end when the last rows were skipped. For example, "X", "Y", ""
        // first gives "[X],[Y]," and this step trims it to "[X],[Y]".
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
        // Every semicolon is removed, including any inside quoted text, so "SELECT 1;" runs as
        // "SELECT 1".
        sqlCommand = sqlCommand.Replace(";", "");
        return CeGetDataTableForParams(sqlCommand, null);
    }

    public string InputBox(string VMesaj, string VCaption, string VDefault)
    {
        // The default is returned unless the dialog closes with OK.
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
            // The input box gets focus so the user can type straight away when the dialog opens.
            warningDialog.edtIlaveAdet.Focus();
            if (warningDialog.ShowDialog() == DialogResult.OK)
            {
                text = warningDialog.edtIlaveAdet.Text;
            }
            // The dialog is hidden before it is disposed in the finally block.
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

    public string getstringValue(string sqlstring)
    {
        string result;
        DataTable dataTable = GetDataTable_(sqlstring);
        try
        {
            // When KayitVarmi reports no rows the result is "". A NULL first cell also gives "",
            // so the two cases look the same to the caller.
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

    public object GetScalarValue(string sqlString)
    {
        // The command comes from CreateCommand with no parameters and is run with ExecuteScalar.
        try
        {
            object obj = CreateCommand(sqlString, null).ExecuteScalar();
            // Both a null result and DBNull are mapped to "", so an empty result and a NULL value
            // look the same.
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
            // A failure is logged and returns null, which lets callers tell an error apart from an
            // empty result ("").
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
        // The null check comes first, so State is never read on a missing connection.
        return dbGlobal != null && dbGlobal.State == ConnectionState.Open;
    }

    public void AddParameterValue(string p)
    {
        throw new Exception("");
    }

    public DataTable GetDataTable(string sqlCommand) => GetDataTable_(sqlCommand);

    /// <summary>
    /// This returns the DataSet that holds the table read by GetDataTable_.
    /// </summary>
    public DataSet ExecuteDataSet(string sqlCommand) => GetDataTable_(sqlCommand).DataSet;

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

    /// <summary>
    /// The query runs on the server, and the result is true when KayitVarmi finds rows.
    /// </summary>
    public bool RecordExists(string sqlCommand) => KayitVarmi(GetDataTable_(sqlCommand));

    public bool HasRows(DataTable VData) => KayitVarmi(VData);

    public bool KayitVar(DataTable VData) => KayitVarmi(VData);

    public bool DataHasRows(DataTable VData) => KayitVarmi(VData);

    /// <summary>
    /// This is the negation of KayitVarmi, so true means the table has no rows.
    /// </summary>
    public bool TableIsNull(DataTable VData) => !KayitVarmi(VData);

    public DataTable LibServisCagir(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable FnveriTabload(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable DataAl(string sqlCommand) => GetDataTable_(sqlCommand);

    /// <summary>
    /// Despite the name, this returns the whole result table, not a single value.
    /// </summary>
    public DataTable ExeScalarEx(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable runSQLReturn(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable TBL(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable DataOpen(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable OpenDataTabledoDataReader(string sqlCommand) => GetDataTable_(sqlCommand);

    public DataTable LorvilioGetTable(string sqlCommand) => GetDataTable_(sqlCommand);

    /// <summary>
    /// This is the only alias in this group that reads from the local database instead of the
    /// server.
    /// </summary>
    public DataTable SqlExecOffline(string sqlCommand) => CeGetDataTable(sqlCommand);

    /// <summary>
    /// This overload passes the parameter list on to the server query path.
    /// </summary>
    public DataTable GetDataTable(string sqlCommand, ArrayList SqlParams) => GetDataTableForParams_(sqlCommand, SqlParams);

    public object ExecuteScalar(string sqlString) => GetScalarValue(sqlString);

    public string ExecuteGetFieldValue(string sqlString, ArrayList SqlParams) => RunCommand_(sqlString, SqlParams);

    /// <summary>
    /// Runs on the local database.
    /// </summary>
    public DataTable ExecuteQuery(string sqlString, ArrayList SqlParams) => database.ExecuteQuery(sqlString, SqlParams);

    /// <summary>
    /// Online mode inserts the row on the server with the parameters GetSPparamss converted.
    /// </summary>
    public object connect(string tblname, ArrayList SqlParams) => InsertTable_(tblname, SqlParams);

    /// <summary>
    /// This is an alias that copies SQLite parameters into SqlParameters for the server paths.
    /// </summary>
    public ArrayList GetSPparamss(ArrayList sqliteParams) => ConvertSqliteParamToSqlParam(sqliteParams);

    /// <summary>
    /// Reads from the server when IsNetwork is set, otherwise from the local database.
    /// </summary>
    public DataTable Read(string VTableName, string VSql, bool IsNetwork, bool VShowMessage, int VTimeout, string VDefault) => IsNetwork ? GetDataTable_(VSql) : CeGetDataTable(VSql);

    public enum cmdTypes
    {
        /// <summary>
        /// The only member, select, has the value 0, which is what DbCmd compares cmdType with.
        /// </summary>
        select
    }

    /// <summary>
    /// A select returns the rows as a table; any other command type is run as a statement.
    /// </summary>
    public object DbCmd(int cmdType, string sqlString)
    {
        // A cmdType of 0 returns a DataTable. Any other number returns whatever RunCommand_
        // returns, so callers must cast the result to suit the type they asked for.
        if (cmdType == (int)cmdTypes.select)
        {
            return GetDataTable_(sqlString);
        }
        return RunCommand_(sqlString, null);
    }

    public bool DtCheck(DataTable VData) => KayitVarmi(VData);

    public bool DbVarmi(DataTable VData) => KayitVarmi(VData);

    public bool AracKontrol(DataTable VData) => KayitVarmi(VData);

    /// <summary>
    /// A null table counts as 0 rows instead of throwing.
    /// </summary>
    public int ROWCOUNT(DataTable VData) => VData == null ? 0 : VData.Rows.Count;

    public bool colExists(DataTable VData, string fieldName) => TableAlanAra(VData, fieldName);

    public void AcceptChanges(DataTable Table) => Table.AcceptChanges();

    public void CopyTable(DataTable dtKaynak, DataTable dtHedef) => LoadTemp(dtKaynak, dtHedef);

    public void DtRow2DrRow(DataRow Source, DataRow Dest) => KarsilikliAlanYaz(Source, Dest);

    public void FisSatirOzelliklerininAta(DataRow Source, DataRow Dest) => KarsilikliAlanYaz(Source, Dest);

    public DataTable StokBul(string VBarkod, string DepotID) => GetStockData(VBarkod, DepotID);

    public void AddParameter(ArrayList SqlParams, string ParameterName, object Value) => AddParams_(SqlParams, ParameterName, Value);

    public void ComboDoldur(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember) => ComboDoldur_(cbCombo, VSql, DisplayMember, ValueMember);

    public void LoadCombo(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember) => ComboDoldur_(cbCombo, VSql, DisplayMember, ValueMember);

    public void SetAutoComplete(TextBox edttext, DataTable tmpListe, string CompleteField) => AutoCompleteTextData(edttext, tmpListe, CompleteField);

    public string DbName => DatabaseName;

    public string Baglanti => DatabaseName;

    public string DBNameKey => DatabaseName;

    public string SunucuAdi => ServerName;

    public DataTable ekGetir(string sqlCommand) => GetDataTable_(sqlCommand);

    public bool AyarAktif(string VParamName) => GetServerParamValue(VParamName);

    public bool TabloVarmi(string TableName) => CeTabloVarmi(TableName);

    public bool HasUnclosedSales(DataTable VData) => KayitVarmi(VData);

    public bool RunStartProc(DataTable VData) => KayitVarmi(VData);

    /// <summary>
    /// The SQL text is returned unchanged.
    /// </summary>
    public string getStrSQL_SysCurUser(string sqlString) => sqlString;

    public string KayitSec(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption, string VLocateField, string VAraText, bool Online) => AlanAra(VTableName, VShowFields, VReturnField, VFieldsWidth, VShowFieldsCaption, VLocateField, VAraText, Online);

    public string LookupSelect(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption, string VLocateField, string VAraText, bool Online) => AlanAra(VTableName, VShowFields, VReturnField, VFieldsWidth, VShowFieldsCaption, VLocateField, VAraText, Online);

    public void GridDoldur(DataGrid dgGrid, DataTable dtData) => SetDataGrid(dgGrid, dtData);

    /// <summary>
    /// The first column of the query's first row goes into the control; no row leaves VDefault.
    /// </summary>
    public void LorvilioControlLoader(Control control, string sqlCommand, string VDefault)
    {
        string value = getstringValue(sqlCommand);
        // An empty or NULL first cell also falls back to VDefault, because getstringValue returns
        // "" in those cases too.
        control.Text = value == "" ? VDefault : value;
    }

    /// <summary>
    /// Lists the query's DisplayMember values; with no row the combo shows VDefault.
    /// </summary>
    public void LorvilioCombLoader(ComboBox cbCombo, string sqlCommand, string DisplayMember, string VDefault)
    {
        // DisplayMember is used for both members, so SelectedValue is the same text that is shown.
        // If Connectdb fails, the combo stays empty and gets VDefault.
        ComboDoldur_(cbCombo, sqlCommand, DisplayMember, DisplayMember);
        if (cbCombo.Items.Count == 0)
        {
            cbCombo.Text = VDefault;
        }
    }

    /// <summary>
    /// Drops the text box's old suggestions and loads the current ones from the query.
    /// </summary>
    public void SearchTextboxListDelete(Control control, string sqlCommand, string CompleteField)
    {
        TextBox edttext = control as TextBox;
        // A control that is not a TextBox is ignored without error.
        if (edttext == null)
        {
            return;
        }
        // The new empty collection replaces the old one, so earlier suggestions are not kept
        // alongside the new ones.
        edttext.AutoCompleteCustomSource = new AutoCompleteStringCollection();
        AutoCompleteText(edttext, sqlCommand, CompleteField);
    }

    /// <summary>
    /// Fills the combo from the local database. The name of the local lookup table is held data
    /// that stands nowhere, so it stays empty.
    /// </summary>
    public void YerelDbGetCb(ComboBox cbCombo, string VWhere, string ValueMember, string DisplayMember)
    {
        string tableName = "";
        // VWhere is appended straight after "WHERE 1=1", so it must begin with its own AND. For
        // example, " AND ACTIVE=1" gives "WHERE 1=1 AND ACTIVE=1".
        CeComboDoldur(cbCombo, "SELECT " + ValueMember + ", " + DisplayMember + " FROM " + tableName + " WHERE 1=1" + VWhere, DisplayMember, ValueMember);
    }

    /// <summary>
    /// The first condition of an update filter that keeps it inside the current company.
    /// </summary>
    public string SqlYaz() => "Companyid=" + Companyid.ToString() + " AND ";

    /// <summary>
    /// Table hint read queries put after a table alias.
    /// </summary>
    public string SqlEkYaz() => "WITH (NOLOCK) ";

    // Statement prefix and replace table name: held data that stands nowhere.
    public string headerParameter = "";

    public string ReplaceQuery = "";

    public DataTable dtSatisTahsilati;

    /// <summary>
    /// Runs the server procedure that finalises the account postings.
    /// </summary>
    public void hsp_actTransPostingFinal() => RunCommand_("EXEC hsp_actTransPostingFinal", null);

    /// <summary>
    /// Adds the column with its default value when the table lacks it.
    /// </summary>
    public void DtGetirSet(DataTable dt, string ColumnName, object VDefault)
    {
        // An existing column is left exactly as it is, including its default value.
        if (!dt.Columns.Contains(ColumnName))
        {
            // Columns.Add(string) creates a string column. The DefaultValue then applies to rows
            // added after this point.
            dt.Columns.Add(ColumnName).DefaultValue = VDefault;
        }
    }

    /// <summary>
    /// The value in the column of the first row that matches the filter; no match gives "".
    /// </summary>
    public static object DtGetir(DataTable dt, string ColumnName, string VFilter)
    {
        // The filter uses DataTable.Select expression syntax, such as "ID=3".
        DataRow[] rows = dt.Select(VFilter);
        if (rows.Length == 0)
        {
            return "";
        }
        // A matching row with a NULL value returns DBNull.Value, not "". An unknown column name
        // throws.
        return rows[0][ColumnName];
    }

    /// <summary>
    /// Saves the receipt lines to disk, so an interrupted sale can be read back.
    /// </summary>
    public void pFunc_Dtwrites_To_Disk(DataTable dtFisDetay) => dtFisDetay.WriteXml(ProgramPath + "RetailReceipt.trx", XmlWriteMode.WriteSchema);

    /// <summary>
    /// This writes only the disk copy and does not touch any database.
    /// </summary>
    public void FisInsert(DataTable dtFisDetay) => pFunc_Dtwrites_To_Disk(dtFisDetay);

    public static void AlanEkle(dravoZo lib, ArrayList SqlParams, string ParameterName, object Value) => lib.AddParams_(SqlParams, ParameterName, Value);

    public static string SetFisData(dravoZo lib, string tblname, ArrayList SqlParams, string VWhere) => lib.UpdateTable_(tblname, SqlParams, VWhere);

    public static string FisKaydet(dravoZo lib, string tblname, ArrayList SqlParams) => lib.InsertTable_(tblname, SqlParams);

    public static void FisTransKaydet(dravoZo lib, ActTrans trans) => lib.InsertActTrans(trans);

    /// <summary>
    /// The next id of the field: the stored maximum plus one.
    /// </summary>
    public static int getPosId(dravoZo lib, string tblname, string fieldname) => lib.GetTableMaxValue_(tblname, fieldname) + 1;

    public static void gpTest(dravoZo lib) => lib.CheckOnline();

    public static double getLastExchangeRate(dravoZo lib, DateTime VKurDate, string VCurrCode) => lib.DovizKur(VKurDate, VCurrCode);

    /// <summary>
    /// The range fields hold the root, the database side and the previous closing number from the
    /// last setRangeStr call. A second call replaces them before any reset of the first.
    /// </summary>
    private int rangeRoot;
    private bool rangeOnline;
    private string rangePreviousNo;

    /// <summary>
    /// Takes the next document number of the root, keeping the number it replaced so ResetRange
    /// can give it back.
    /// </summary>
    public static string setRangeStr(dravoZo lib, string Root, bool Online)
    {
        // The root string is turned into the number that selects the SYSGLOBALVARS row.
        lib.rangeRoot = lib.StrToInt(Root);
        lib.rangeOnline = Online;
        ArrayList list = new ArrayList();
        string sql = "SELECT GVCLOSINGNO FROM SYSGLOBALVARS WHERE VGLOBALVARTYPE=@type";
        DataTable previous;
        // The server parameter is named "type" and the local one "@type", following the naming
        // each helper expects.
        if (Online)
        {
            lib.AddParams_(list, "type", lib.rangeRoot);
            previous = lib.GetDataTableForParams_(sql, list);
        }
        else
        {
            lib.CeAddParams(list, "@type", lib.rangeRoot);
            previous = lib.CeGetDataTableForParams(sql, list);
        }
        // The previous number is read before the next one is taken, so it holds the value from
        // before this call. When no row exists it becomes "", not null, so ResetRange will still
        // write back "".
        lib.rangePreviousNo = lib.KayitVarmi(previous) ? previous.Rows[0][0].ToString() : "";
        // Online mode passes the root as both arguments of the server method, while the local
        // method takes it once.
        return Online ? lib.GetLastEvrakFisNo_(lib.rangeRoot, lib.rangeRoot) : lib.CeGetLastEvrakFisNo(lib.rangeRoot);
    }

    /// <summary>
    /// Gives back the number setRangeStr took, after the document failed to save.
    /// </summary>
    public void ResetRange()
    {
        // A null value means setRangeStr was never called or the number has already been given
        // back, so nothing is written.
        if (rangePreviousNo == null)
        {
            return;
        }
        ArrayList list = new ArrayList();
        string sql = "UPDATE SYSGLOBALVARS SET GVCLOSINGNO=@no WHERE VGLOBALVARTYPE=@type";
        // The write goes to the same side, server or local, that setRangeStr read from.
        if (rangeOnline)
        {
            AddParams_(list, "no", rangePreviousNo);
            AddParams_(list, "type", rangeRoot);
            RunCommand_(sql, list);
        }
        else
        {
            CeAddParams(list, "@no", rangePreviousNo);
            CeAddParams(list, "@type", rangeRoot);
            CeRunCommand(sql, list);
        }
        // Clearing the value makes a second ResetRange do nothing, so the number is restored only
        // once.
        rangePreviousNo = null;
    }

    public DataTable SorguCalistir(string sqlCommand) => GetDataTable_(sqlCommand);

    public bool IsDataTableFilled(DataTable VData) => KayitVarmi(VData);

    public void FillSysDataTable(DataTable dt) => SetNullFields(ref dt);

    public string GetTablePrefix() => CompanyWhere();

    public string DbQuery1(string TableName, string[] KeyField, string[] ValueField, bool DeleteRecord, string ServerTableWhere, ArrayList VSqlParam) => GetServerRecord(TableName, KeyField, ValueField, DeleteRecord, ServerTableWhere, VSqlParam);

    /// <summary>
    /// The account card's extra fields to fetch; the list is held data that stands nowhere, so
    /// only the key fields are fetched.
    /// </summary>
    public string[] GetCariEkAlanlari() => new string[0];

    // Account type filter used in document queries: held data that stands nowhere.
    public string CariTurIci = "";

    /// <summary>
    /// The company id is returned as text.
    /// </summary>
    public string CompInsno => Companyid.ToString();

    /// <summary>
    /// The material movements of a document; the name of the movement table is held data that
    /// stands nowhere, so it stays empty.
    /// </summary>
    public DataTable MalzemeHareketDataSetiniGetir(string VWhere)
    {
        string tableName = "";
        // VWhere follows the alias H and must include its own WHERE keyword, for example "WHERE
        // H.FICHEID=7".
        return GetDataTable_("SELECT * FROM " + tableName + " H " + VWhere);
    }

    /// <summary>
    /// Writes the document's tables as one data set file in the program folder, where the
    /// transfer picks it up.
    /// </summary>
    public void BelgeGonder(DataTable dtMaster, DataTable dtDetail, object BelgeAdi, DataTable dtTransfer)
    {
        using (DataSet dataSet = new DataSet())
        {
            // The tables are copied because a DataTable can belong to only one DataSet, which
            // leaves the caller's tables untouched. The master and detail tables must still have
            // different names.
            dataSet.Tables.Add(dtMaster.Copy());
            dataSet.Tables.Add(dtDetail.Copy());
            if (dtTransfer != null)
            {
                DataTable transfer = dtTransfer.Copy();
                // The suffix keeps the transfer table from clashing with a table of the same name,
                // so "Fis" becomes "Fis_Transfer".
                transfer.TableName = transfer.TableName + "_Transfer";
                dataSet.Tables.Add(transfer);
            }
            // Convert.ToString turns a null BelgeAdi into "", which would give a file named
            // ".xml".
            dataSet.WriteXml(ProgramPath + Convert.ToString(BelgeAdi) + ".xml", XmlWriteMode.WriteSchema);
        }
    }

    /// <summary>
    /// Reads from the server, or from the local database when Online is false.
    /// </summary>
    public DataTable ExecuteReturnDataTable(string sqlCommand, ArrayList SqlParams, bool Online, bool ShowError)
    {
        try
        {
            // A server failure reaches the catch below after GetDataTableForParams_ has already
            // logged it and thrown it again.
            return Online ? GetDataTableForParams_(sqlCommand, SqlParams) : CeGetDataTableForParams(sqlCommand, SqlParams);
        }
        catch (Exception ex)
        {
            WriteLog(sqlCommand, ex);
            if (ShowError)
            {
                MsgUyar(ex.Message);
            }
            // On any failure the caller gets null, not an empty table, and sees a message only
            // when ShowError is set.
            return null;
        }
    }
}
