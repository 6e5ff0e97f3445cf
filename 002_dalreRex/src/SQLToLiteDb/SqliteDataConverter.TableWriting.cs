/*
 * Builds an empty SQLite table that copies a DataTable's columns, with its primary key taken from
 * the SQL Server table of the same name. Write2SQLite first asks ReadSqlServerColumnValues for the
 * key column names. It then builds a CREATE TABLE IF NOT EXISTS statement using QuoteIdentifier
 * and MapSqlTypeToSQLite, runs it, and runs VACUUM on the same connection. No rows are written
 * here. SQLDosyaVarmi separately returns the first line of a per-table .SQL file under
 * ProgramPath/SQLFiles, or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;

namespace SQLToLiteDb
{
    /*
     * yol ProgramPath + '/SQLFiles/' + tblname + '.SQL';
     */
    public static partial class SqliteDataConverter
    {
        private static void Write2SQLite(string tblname, DataTable dtable, string sqllitePath, string sql2000connstring)
        {
            // SQL Server tablosunun birincil anahtar alanları alınır
            List<string> primaryKeys = ReadSqlServerColumnValues(tblname, sql2000connstring);

            // SQLite bağlantısı açılır
            using (var sqliteConn = new SQLiteConnection(sqllitePath))
            {
                // The connection must be open before either command below can run, and the using
                // block closes it on every exit path.
                sqliteConn.Open();

                // SQLite tablo oluşturma sorgusu
                var sb = new StringBuilder();
                // With IF NOT EXISTS an existing table is left unchanged, so new or retyped
                // columns in the DataTable are not applied to it.
                sb.Append($"CREATE TABLE IF NOT EXISTS {QuoteIdentifier(tblname)} (");

                var columnDefs = new List<string>();
                var primaryKeyDefs = new List<string>();

                // Bilinen anahtar alan adları (yalnızca loglanır)
                var primaryKeyFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
{
    "rowid", "Recid", "id", "ID", "CompanyId", "Eskirecid", "holdid",
    "Hesap_recid", "FisId", "Satir_recid", "Stokid", "StokId", "siparisid",
    "Kasa_recid", "kayitno", "Fis_recid", "Musteri_recid", "stktipi",
    "secilenfiyat", "Personel_recid", "CASE_recid", "Projekodu", "grupkodu",
    "stokkodu", "dovkod", "hizmetkarti", "odemetarih", "plasiyerid", "layout",
    "tipi", "kayitnow", "girdino", "cikno", "bilgi", "karttipi", "kartid",
    "TeslimatNoktasi_recid", "fistipi", "CompanyID", "KalemFiyatiGlobal",
    "IsakcizeRafLayout", "IsBirimSetiKodu", "IsBirimSetiAdi", "KullanilanDepoIDleri",
    "DepoKodlari", "DepoAdlari", "IrsCikisKullDepoIDleri", "IrsCikisKullDepoKodlari",
    "IrsCikisKullDepoAdlari", "IrsGirisKullDepoIDleri", "IrsGirisKullDepoKodlari",
    "IrsGirisKullDepoAdlari", "SubeKullanici_recid", "bilgisayar_recid",
    "ScaleLogValue", "CheckRelationValues", "CheckType", "CheckTypeName",
    "PermitValue", "FormatId", "KolayTedarik", "KategoriKodu", "Kategori",
    "KullanmaTarihi", "StokGrubu_recid", "MaxDosyaAdeti", "IndirimOran",
    "ReyonYolu", "Reyon", "DovizKod", "MahalleKod", "UlkeKodu", "BankaKod",
    "Duzey", "fisid", "LogController", "NormalIndirimOran", "PozNo", "Tipi",
    "Layout", "holdids", "TopPartIsm", "Tabela", "TabelaBasTarih",
    "HesapTurleriKodlari", "HesapTurleriAdlari", "KullaniciKodlari",
    "KullaniciAdlari", "kullkod", "ID_SpecialMasterCompany", "case_recid", "Fis_Satir_recid", "hesapid",
    "HoldID", "KullaniciAdi", "Basliklar", "SonIzlemeUserCode", "AmbalajNo","TipId","Megadepo_Recid"
    ,"DonemBrm","TCKNVKN","VadeGunu","Sirano","YigmaKodu","lotno"
    ,"Cid","KayitName","NolansaGonder","ShowUtcTime","ShowMSecond","Sirano","NolansaGonder"
    ,"KartId","SonIzlemeTakipNox"
    
};


                // Dinamik kolonları oluştur
                foreach (DataColumn col in dtable.Columns)
                {
                    string colName = col.ColumnName;
                    string quotedName = QuoteIdentifier(colName);

                    // The set only feeds this log line and never affects the schema. Lookups
                    // ignore case, and the repeated entries in the initializer, such as "Sirano",
                    // are simply not added a second time.
                    if (primaryKeyFields.Contains(colName))
                    {
                        LogWriteLine("Anahtar alan listesinde -" + tblname + " KOLON =>" + colName + " bulundu");
                    }

                    // Only columns whose DataColumn disallows DBNull get NOT NULL. Otherwise the
                    // empty string leaves a harmless trailing space in the definition.
                    string nullCheck = col.AllowDBNull ? "" : " NOT NULL";

                    // For example, an Int32 column "Recid" that disallows nulls becomes "[Recid]
                    // INTEGER  NOT NULL".
                    string colDef = $"{quotedName} {MapSqlTypeToSQLite(col.DataType)} {nullCheck}";
                    columnDefs.Add(colDef);

                    // SQL Server tablosundaki birincil anahtar alanları ayrılır
                    if (primaryKeys.Contains(colName, StringComparer.OrdinalIgnoreCase))
                    {
                        // Key columns follow the DataTable's column order, not the order SQL
                        // Server returned them in. Key names that have no matching column in the
                        // DataTable are dropped.
                        primaryKeyDefs.Add(quotedName);
                    }
                }

                sb.Append(string.Join(", ", columnDefs));


                // PRIMARY KEY olarak ayarlanacak alanlar
                if (primaryKeyDefs.Count > 0)
                {
                    // Several names give a composite key, e.g. "PRIMARY KEY ([FisId], [Sirano])".
                    // When no key was found, the table is created without one.
                    sb.Append($", PRIMARY KEY ({string.Join(", ", primaryKeyDefs)})");
                }

                sb.Append(")");

                try
                {
                    using (var createCmd = new SQLiteCommand(sb.ToString(), sqliteConn))
                    {
                        // The timeout is in seconds, so this allows ten minutes.
                        createCmd.CommandTimeout = 600;
                        createCmd.ExecuteNonQuery();
                    }
                    // VACUUM rebuilds the whole database file after each call, even when the
                    // CREATE statement found the table already present.
                    using (var vacuumCommand = new SQLiteCommand("VACUUM", sqliteConn))
                    {
                        vacuumCommand.ExecuteNonQuery();
                    }

                }
                catch (Exception ex)
                {
                    // The error is logged with the table name and then rethrown, so the caller
                    // still sees the failure.
                    LogWriteLine("SQLlite Tablo Update Hatasi -" + tblname + " TABLO =>" + ex.ToString());
                    throw;
                }
            }


        }

        private static string QuoteIdentifier(string name)
        {
            // Bracket quoting doubles any closing bracket inside the name, so "a]b" becomes
            // "[a]]b]". A null name becomes "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Both arguments arrive as object and the connection string is cast to string. The method
        /// returns the primary key column names, or whatever was read before an error occurred.
        /// </summary>
        private static List<string> ReadSqlServerColumnValues(object db_tabloadi, object sql2000connstring)
        {
            var primaryKeys = new List<string>();
            var uniquePrimaryKeys = new HashSet<string>();

            try
            {
                using (SqlConnection sqlConn = new SqlConnection((string)sql2000connstring))
                {
                    sqlConn.Open();

                    // The filter uses only TABLE_NAME, so same-named tables in different schemas
                    // all contribute. Without ORDER BY, the order of the returned columns is not
                    // fixed.
                    string sqlQuery = "select COLUMN_NAME from INFORMATION_SCHEMA.KEY_COLUMN_USAGE where TABLE_NAME = @Tablename and CONSTRAINT_NAME in (select cu.CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS cu where cu.CONSTRAINT_TYPE = 'PRIMARY KEY')";

                    using (SqlCommand cmd = new SqlCommand(sqlQuery, sqlConn))
                    {
                        cmd.Parameters.AddWithValue("@Tablename", db_tabloadi);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                primaryKeys.Add(reader["COLUMN_NAME"].ToString());
                            }
                        }
                    }
                }

                if (primaryKeys.Count > 0)
                {
                    // A table with keys Recid and Sirket logs "Stok , PRIMARY  >Recid, Sirket"
                    // when the table is Stok.
                    string result = db_tabloadi + " , PRIMARY  >" + string.Join(", ", primaryKeys);
                    lock (uniquePrimaryKeys)
                    {
                        if (!uniquePrimaryKeys.Contains(result))
                        {
                            LogWriteLine(result);
                            uniquePrimaryKeys.Add(result);
                        }
                    }
                }
                else
                {
                    // With no primary key constraint, the returned list is empty, so Write2SQLite
                    // declares no key.
                    string result = db_tabloadi + " , PRIMARY  null";
                    lock (uniquePrimaryKeys)
                    {
                        if (!uniquePrimaryKeys.Contains(result))
                        {
                            LogWriteLine(result);
                            uniquePrimaryKeys.Add(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any connection or query failure is logged by message only and not rethrown. The
                // list returned may then be empty or partly filled.
                string result = "get key error - " + ex.Message;
                lock (uniquePrimaryKeys)
                {
                    if (!uniquePrimaryKeys.Contains(result))
                    {
                        LogWriteLine(result);
                        uniquePrimaryKeys.Add(result);
                    }
                }
            }

            return primaryKeys;
        }
        public static string SQLDosyaVarmi(string tblname)
        {
            // The method returns an empty string when the folder or file is missing, or when the
            // first line is null or empty.
            string SQLString = "";

            if (Directory.Exists(ProgramPath + @"/SQLFiles/"))
            {
                if (File.Exists(ProgramPath + @"/SQLFiles/" + tblname + @".SQL"))
                {
                    using (StreamReader x = new StreamReader(ProgramPath + @"/SQLFiles/" + tblname + @".SQL"))
                    {
                        // Only the first line of the file is read and the rest is ignored. A
                        // non-empty line is returned with one leading space, e.g. "WHERE x=1"
                        // becomes " WHERE x=1".
                        string line = x.ReadLine();
                        if (line != null && line.Length > 0)
                            SQLString = " " + line;
                    }
                }
            }
            return SQLString;
        }

        
         /// <summary>
         /// The result is one of SQLite's storage class names, and it is used as the declared
         /// column type in Write2SQLite.
         /// </summary>
         static string MapSqlTypeToSQLite(Type type)
            {
            string sqlType;

            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)
                || type == typeof(bool) || type == typeof(ulong) || type == typeof(ushort) || type == typeof(uint)
                || type == typeof(sbyte))
            {
                // All integral .NET types, and bool, map to INTEGER. An unsigned long above
                // long.MaxValue does not fit SQLite's signed 64-bit integer.
                sqlType = "INTEGER";
            }
            else if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                // Decimal also maps to REAL, which is a binary floating-point type and so can lose
                // decimal digits.
                sqlType = "REAL";
            }
            else if (type == typeof(DateTime))
            {
                // DateTime values go into a TEXT column rather than a numeric one.
                sqlType = "TEXT";
            }
            else if (type == typeof(byte[]))
            {
                sqlType = "BLOB"; // Handle binary data
            }
            else
            {
                // Every other type, such as string, Guid or TimeSpan, falls back to TEXT.
                sqlType = "TEXT";
            }

            return sqlType;
        }

    }
}
