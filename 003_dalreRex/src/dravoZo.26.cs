/*
 * Helper methods for a forms client that reads data through two paths. The compact-database path
 * runs through CeGetDataTable and CeGetDataTableForParams, which hand queries to
 * TaZX04pow.lorvilio_select. The server path runs through GetDataTable_, GetDataTableForParams_,
 * getstringValue and GetScalarValue, which build commands with CreateCommand. The two combo
 * fillers bind a query's result table to a ComboBox, and SetPivotSqlIn turns a column's distinct
 * values into a quoted comma list. Parameter lists can be converted between the two providers'
 * parameter types, and InputBox shows the shared frmUyari dialog as a text prompt.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using bralaFen;

public partial class dravoZo
    {
            // Methods
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void CeComboDoldur(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember)
            {
                DataTable dtItems;
                // The old binding is dropped before Items.Clear so the list can be emptied while
                // no data source owns it.
                cbCombo.DataSource = null;
                cbCombo.Items.Clear();
                dtItems = new DataTable();
                dtItems = this.CeGetDataTable(VSql);
                // The member names are set before DataSource, so the new table is bound with the
                // right display and value columns from the start.
                cbCombo.DisplayMember = DisplayMember;
                cbCombo.ValueMember = ValueMember;
                cbCombo.DataSource = dtItems;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void ComboDoldur_(ComboBox cbCombo, string VSql, string DisplayMember, string ValueMember)
            {
                bool IsConnected;
                DataTable dtItems;
                cbCombo.DataSource = null;
                // If Connectdb reports false, the combo stays unbound with DataSource null and no
                // query runs; unlike CeComboDoldur, Items is not cleared here.
                IsConnected = this.Connectdb();
                if (!IsConnected)
                {
                    return;
                }
                dtItems = this.GetDataTable_(VSql);
                cbCombo.DisplayMember = DisplayMember;
                cbCombo.ValueMember = ValueMember;
                cbCombo.DataSource = dtItems;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private byte[] ReadFileBytes(string FileName)
            {
                byte[] bytes = null;
                FileInfo info = new FileInfo(FileName);
                // The length is read before the file is opened and decides how many bytes
                // ReadBytes asks for; ReadBytes returns fewer if the stream ends sooner.
                long size = info.Length;
                FileStream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);
                bytes = reader.ReadBytes((int)size);
                stream.Close();
                reader.Close();
                stream.Dispose();
                return bytes;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void LoadFont()
            {
                try
                {
                    // A new, empty collection replaces the current one only when it holds no
                    // families; any exception, such as one from a null collection, is discarded
                    // and the field stays as it was.
                    if (this.private_fonts.Families.Length == 0)
                    {
                        this.private_fonts = new PrivateFontCollection();
                    }
                }
                catch (Exception)
                {
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable CeGetDataTableForParams(string sqlCommand, ArrayList SqlParams)
            {
                // The command and parameter list go unchanged to TaZX04pow.lorvilio_select;
                // CeGetDataTable calls this with a null list.
                return this.TaZX04pow.lorvilio_select(sqlCommand, SqlParams);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ArrayList ConvertSqlCeParamToSqlParam(ArrayList SqlCeParams)
            {
                ArrayList list;
                // A null list comes back as null, not as an empty list; an empty list gives a new
                // empty list.
                if (SqlCeParams == null)
                {
                    return SqlCeParams;
                }
                list = new ArrayList();
                IEnumerator enumerator = SqlCeParams.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Every element must be a SqlCeParameter, or the cast throws
                        // InvalidCastException and no list is returned; output order matches input
                        // order.
                        SqlCeParameter current = (SqlCeParameter)enumerator.Current;
                        SqlParameter item = new SqlParameter();
                        // DbType, Value and the parameter name are copied; direction and size are
                        // not.
                        item.ParameterName = current.ParameterName;
                        item.DbType = current.DbType;
                        item.Value = current.Value;
                        list.Add(item);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }
                return list;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ArrayList ConvertSqlParamToSqlCeParam(ArrayList SqlParams)
            {
                ArrayList list;
                // A null list is returned as is, so callers must handle null as well as an empty
                // list.
                if (SqlParams == null)
                {
                    return SqlParams;
                }
                list = new ArrayList();
                IEnumerator enumerator = SqlParams.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Each element must be a SqlParameter, or the cast throws.
                        SqlParameter current = (SqlParameter)enumerator.Current;
                        SqlCeParameter item = new SqlCeParameter();
                        // Same rule as the opposite conversion: DbType, Value and name carry over.
                        item.ParameterName = current.ParameterName;
                        item.DbType = current.DbType;
                        item.Value = current.Value;
                        list.Add(item);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }
                return list;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable GetDataTableForParams_(string sqlCommand, ArrayList SqlParams)
            {
                using (DataSet dataSet = new DataSet())
                using (SqlDataAdapter adapter = new SqlDataAdapter())
                using (SqlCommand command = this.CreateCommand(sqlCommand, SqlParams))
                {
                    try
                    {
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet);
                        // A query that produces no result set leaves Tables empty, so this index
                        // throws and ends up in the general catch below.
                        return dataSet.Tables[0];
                    }
                    catch (SqlException sqlEx)
                    {
                        // Each handler logs the statement and message, then throws a plain
                        // Exception carrying only the message, so callers cannot tell a
                        // SqlException from other failures by type.
                        this.WriteLog("[Select->" + sqlCommand + "] [Message->" + sqlEx.Message);
                        throw new Exception(sqlEx.Message);
                    }
                    catch (InvalidOperationException invEx)
                    {
                        this.WriteLog("[Select->" + sqlCommand + "] [Message->" + invEx.Message);
                        throw new Exception(invEx.Message);
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog("[Select->" + sqlCommand + "] [Message->" + ex.Message);
                        throw new Exception(ex.Message);
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string SetPivotSqlIn(string tablename, string Column)
            {
                DataTable CeGetDataTable;
                string retv;
                string value;
                retv = "";
                CeGetDataTable = new DataTable();
                // The keyword is written in lowercase, so the case-sensitive "SELECT " replacement
                // in CeGetDataTable does not add a TOP limit to this query.
                CeGetDataTable = this.CeGetDataTable(String.Format("select DISTINCT({0}) from {1}", Column, tablename));
                for (int num2 = 0; num2 < CeGetDataTable.Rows.Count; num2++)
                {
                    value = CeGetDataTable.Rows[num2][Column].ToString();
                    // Empty values are skipped; if the skipped row is the last one, the comma left
                    // by the row before is trimmed below.
                    if (value == "")
                    {
                        continue;
                    }
                    // A value is skipped when its quoted text is already in the list; "A" is still
                    // added after "'AB'".
                    if (retv.Contains("'" + value + "'"))
                    {
                        continue;
                    }
                    retv = retv + "'" + value + "'";
                    // A comma follows every kept value except the one on the last row. Example:
                    // rows A, B, "" build "'A','B'," and the trim returns "'A','B'".
                    if (num2 != CeGetDataTable.Rows.Count - 1)
                    {
                        retv = retv + ",";
                    }
                }
                if (retv.EndsWith(","))
                {
                    retv = retv.Substring(0, retv.Length - 1);
                }
                return retv;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void RunPorcTable(int COMPANYIDSENDER, int CPERIODIDSENDER, int RECEIPTIDSENDER, string TableName)
            {
                string str1 = "DELETE " + TableName + " where " + TableName + ".COMPANYID=" + COMPANYIDSENDER.ToString() + "," + CPERIODIDSENDER.ToString() + "," + RECEIPTIDSENDER.ToString() + "";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable CeGetDataTable(string sqlCommand)
            {
                // The replacement is case-sensitive and hits every "SELECT " in the text,
                // subqueries included. Example: "SELECT a FROM t" becomes "SELECT TOP 1999 a FROM
                // t", while "select a from t" passes unchanged.
                sqlCommand = sqlCommand.Replace("SELECT ", "SELECT TOP 1999 ");
                return this.CeGetDataTableForParams(sqlCommand, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
        public string InputBox(string VMesaj, string VCaption, string VDefault)
            {
                string retv;
                frmUyari frm;
                bool isOK;
                // The default is returned unless the dialog closes with OK.
                retv = VDefault;
                frm = new frmUyari();
                try
                {
                    // The dialog is scaled to the current screen size before it is shown.
                    this.ScaleControl(frm, this.ScreenWidth(), this.ScreenHeight());
                    // SrvLib gives the dialog a reference back to this object.
                    frm.SrvLib = this;
                    frm.lblSorUyar.Text = VMesaj;
                    frm.btnEvet.Text = "Tamam";
                    frm.btnHayir.Text = "İptal";
                    // The input box and the keyboard button are made visible here so the shared
                    // dialog works as a text prompt.
                    frm.edtIlaveAdet.Visible = true;
                    frm.btnKlavye.Visible = true;
                    frm.edtIlaveAdet.Text = VDefault;
                    frm.lblIlaveAdet.Text = VCaption;
                    frm.edtIlaveAdet.Focus();
                    isOK = frm.ShowDialog() == DialogResult.OK;
                    if (isOK)
                    {
                        retv = frm.edtIlaveAdet.Text;
                    }
                    frm.Close();
                }
                finally
                {
                    // The form is disposed in finally, so it is released even when ScaleControl or
                    // ShowDialog throws.
                    if (frm != null) frm.Dispose();
                }
                return retv;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable GetDataTable_(string sqlCommand)
            {
                // A null parameter list is passed on to CreateCommand, so the query text runs with
                // no parameters.
                return this.GetDataTableForParams_(sqlCommand, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string getstringValue(string sqlstring)
            {
                string retv;
                DataTable dtTemp = this.GetDataTable_(sqlstring);
                try
                {
                    // When KayıtVarmi reports true, the result is the first column of the first
                    // row as text; otherwise it is an empty string.
                    if (this.KayıtVarmi(dtTemp))
                    {
                        retv = dtTemp.Rows[0][0].ToString();
                    }
                    else
                    {
                        retv = "";
                    }
                }
                finally
                {
                    // The table is disposed after its first cell has been copied into retv; if
                    // GetDataTable_ throws, nothing here runs.
                    if (dtTemp != null) dtTemp.Dispose();
                }
                return retv;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public object GetScalarValue(string sqlString)
            {
                object obj3;
                SqlCommand command;
                object obj2;
                command = this.CreateCommand(sqlString, null);
                obj2 = command.ExecuteScalar();
                // Both "no row" (null) and a NULL column value (DBNull) come back as an empty
                // string. For example, a count query returns its number, but a query that matches
                // no rows returns "".
                if (obj2 == null)
                {
                    obj3 = "";
                }
                else if (obj2.GetType() != typeof(DBNull))
                {
                    obj3 = obj2;
                }
                else
                {
                    obj3 = "";
                }
                return obj3;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool IsDbOpen()
            {
                bool result;
                // Only the Open state counts as open; a null connection and every other state,
                // such as Closed or Connecting, give false.
                if (this.dbGlobal != null && this.dbGlobal.State == ConnectionState.Open)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void AddParameterValue(String p)
            {
                // Every call throws, whatever the argument.
                throw new Exception("Not supported.");
            }
        }
