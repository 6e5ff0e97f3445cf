/*
 * Builds fixed lookup data once, in the static constructor, and provides helpers that copy an SQL
 * Server table's shape into SQLite. Every map and array entry is produced by GetString from an
 * integer id, and entries with the same id are shared across the maps and arrays. The DataTable
 * that LoadMsSqlTableStructure returns carries the columns and primary key that CreateLiteDbTable
 * needs to drop and recreate the SQLite table. AddDataAndIdentityFiledValue then ensures an
 * INTEGER field exists on it. QuoteName and SqliteTypeOf serve only the DDL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;

namespace dalreRex.SQLiteData
{
    // Tanımlı tablo isim ve alan adları
    // Predefined table names and field names
    // Tablo adlarında büyük-küçük harf duyarsız arama için StringComparer.OrdinalIgnoreCase kullanılmıştır.
    public static class SQLiteTableUtilities
    {
        /// <summary>
        /// readonly only stops reassignment of the field; callers can still Add or Remove entries
        /// on the dictionary itself after the constructor fills it.
        /// </summary>
        public static readonly Dictionary<string, string> PredefinedTables;
        
        /// <summary>
        /// Not readonly, so any code can replace the whole set; a replacement built without
        /// StringComparer.OrdinalIgnoreCase would make membership checks case-sensitive.
        /// </summary>
        public static HashSet<string> schemaOnlyTables;

        /// <summary>
        /// Runs once, before the first use of any static member. If a GetString call throws, or a
        /// dictionary gets a null or duplicate key, the type fails with TypeInitializationException
        /// and every later access to the class throws as well.
        /// </summary>
        static SQLiteTableUtilities()
        {
            // This call must stay first in the static constructor because every field below is
            // filled through GetString, which depends on the environment it prepares. Moving
            // any initializer above it would resolve entries before that setup has run.
            WarmUpEnvironment();

            // Filled through collection-initializer Add calls with the default comparer, so key
            // lookups here are case-sensitive, unlike schemaOnlyTables; two ids resolving to the
            // same key text would throw ArgumentException.
            PredefinedTables = new Dictionary<string, string>
            {
                {GetString(8358), GetString(324264)},
                {GetString(21626), GetString(324296)},
                {GetString(43178), GetString(324332)},
                {GetString(27824), GetString(324366)},
                {GetString(96816), GetString(324412)},
                {GetString(43074), GetString(324454)},
                {GetString(9052), GetString(324484)},
                {GetString(14166), GetString(270606)},
                {GetString(14238), GetString(270672)},
                {GetString(96348), GetString(324518)},
                {GetString(96652), GetString(324564)},
                {GetString(43006), GetString(324604)},
                {GetString(29136), GetString(324632)},
                {GetString(40978), GetString(324674)},
                {GetString(9488), GetString(324702)},
                {GetString(94124), GetString(324734)},
                {GetString(94194), GetString(324778)},
                {GetString(3928), GetString(324818)},
                {GetString(94304), GetString(324866)},
                {GetString(94326), GetString(324906)},
                {GetString(8110), GetString(324938)},
                {GetString(14300), GetString(324982)},
                {GetString(95198), GetString(325026)},
                {GetString(95224), GetString(325054)},
                {GetString(28062), GetString(325102)},
                {GetString(28092), GetString(325136)},
                {GetString(95274), GetString(325168)},
                {GetString(8282), GetString(325200)},
                {GetString(78094), GetString(325228)},
                {GetString(10236), GetString(325256)},
                {GetString(9402), GetString(325302)},
                {GetString(95842), GetString(325344)},
                {GetString(42530), GetString(325398)},
                {GetString(38834), GetString(325454)},
                {GetString(27798), GetString(325476)},
                {GetString(41136), GetString(325512)},
                {GetString(43460), GetString(325560)},
                {GetString(95880), GetString(325588)},
                {GetString(38940), GetString(325628)},
                {GetString(60128), GetString(325668)},
                {GetString(13218), GetString(325708)},
                {GetString(79482), GetString(325732)},
                {GetString(89506), GetString(325770)},
                {GetString(95980), GetString(325800)},
                {GetString(96006), GetString(325852)},
                {GetString(96020), GetString(325884)},
                {GetString(96062), GetString(325918)},
                {GetString(96082), GetString(325980)},
                {GetString(96158), GetString(326012)},
                {GetString(96124), GetString(326060)},
                {GetString(96220), GetString(326102)},
                {GetString(96258), GetString(326146)},
                {GetString(96370), GetString(326194)},
                {GetString(8372), GetString(326252)},
                {GetString(21100), GetString(326296)},
                {GetString(96420), GetString(326362)},
                {GetString(39632), GetString(326406)},
                {GetString(96452), GetString(326456)},
                {GetString(96490), GetString(326506)},
                {GetString(64304), GetString(326546)},
                {GetString(96522), GetString(326586)},
                {GetString(96550), GetString(326624)},
                {GetString(96578), GetString(326664)},
                {GetString(94270), GetString(326698)},
                {GetString(96938), GetString(326738)},
                {GetString(96974), GetString(326782)},
                {GetString(41008), GetString(326830)},
                {GetString(43590), GetString(326868)},
                {GetString(28116), GetString(326900)},
                {GetString(8198), GetString(222556)},
                {GetString(97030), GetString(326944)},
                {GetString(95940), GetString(326978)},
                {GetString(96790), GetString(327036)},
                {GetString(97086), GetString(327078)},
                {GetString(97120), GetString(327120)},
                {GetString(95144), GetString(327148)},
                {GetString(97146), GetString(327188)},
                {GetString(97176), GetString(327244)},
                {GetString(40956), GetString(327312)},
                {GetString(43100), GetString(327342)},
                {GetString(97236), GetString(327370)},
                {GetString(97270), GetString(327410)},
                {GetString(97294), GetString(327454)},
                {GetString(97324), GetString(327488)},
                {GetString(97458), GetString(327528)},
                {GetString(97406), GetString(327590)},
                {GetString(97354), GetString(327652)},
                {GetString(97506), GetString(327716)},
                {GetString(97528), GetString(327748)},
                {GetString(97558), GetString(327786)},
                {GetString(95174), GetString(327832)},
                {GetString(94484), GetString(327872)},
                {GetString(94454), GetString(327906)},
                {GetString(78210), GetString(327954)}
            };

            // Membership ignores case, and a repeated entry is silently dropped rather than
            // throwing. Every id here except 14424 is also a PredefinedTables key, so being in
            // this set does not guarantee a PredefinedTables entry.
            schemaOnlyTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                GetString(96652),
                GetString(43006),
                GetString(29136),
                GetString(40978),
                GetString(38834),
                GetString(27798),
                GetString(41136),
                GetString(14238),
                GetString(14166),
                GetString(14424),
                GetString(43178),
                GetString(27824),
                GetString(43074),
                GetString(96816),
                GetString(8110),
                GetString(14300),
                GetString(9402),
                GetString(95842),
                GetString(42530),
                GetString(43460),
                GetString(95880),
                GetString(38940),
                GetString(60128),
                GetString(13218),
                GetString(79482),
                GetString(8372),
                GetString(96420),
                GetString(39632),
                GetString(96452),
                GetString(96974),
                GetString(41008),
                GetString(43590),
                GetString(28116),
                GetString(43100),
                GetString(21100),
                GetString(97236),
                GetString(97270)
            };

            // Its 27 pairs repeat PredefinedTables pairs id for id, except key 94484, whose value
            // comes from id 328006 instead of 327872, so the two maps can return different values
            // for that key. Keys are compared case-sensitively here too.
            editPredefinedTables = new Dictionary<string, string>
            {
                {GetString(8358), GetString(324264)},
                {GetString(28062), GetString(325102)},
                {GetString(28092), GetString(325136)},
                {GetString(95274), GetString(325168)},
                {GetString(8282), GetString(325200)},
                {GetString(78094), GetString(325228)},
                {GetString(96082), GetString(325980)},
                {GetString(96158), GetString(326012)},
                {GetString(96124), GetString(326060)},
                {GetString(96220), GetString(326102)},
                {GetString(96258), GetString(326146)},
                {GetString(96370), GetString(326194)},
                {GetString(96522), GetString(326586)},
                {GetString(8198), GetString(222556)},
                {GetString(97030), GetString(326944)},
                {GetString(95144), GetString(327148)},
                {GetString(97146), GetString(327188)},
                {GetString(97176), GetString(327244)},
                {GetString(40956), GetString(327312)},
                {GetString(97324), GetString(327488)},
                {GetString(97458), GetString(327528)},
                {GetString(97406), GetString(327590)},
                {GetString(97354), GetString(327652)},
                {GetString(97506), GetString(327716)},
                {GetString(95174), GetString(327832)},
                {GetString(94484), GetString(328006)},
                {GetString(94454), GetString(327906)}
            };

            // Entries keep the order written. Ids such as 6342, 2748, 7174, 9030, 58844 and 94598
            // also appear in tblSTOCK, so both arrays hold those same entries.
            tblACT = new string[]
            {
                GetString(6342),
                GetString(8292),
                GetString(95302),
                GetString(47498),
                GetString(95316),
                GetString(10596),
                GetString(10580),
                GetString(46826),
                GetString(95336),
                GetString(40116),
                GetString(95354),
                GetString(95384),
                GetString(2748),
                GetString(64958),
                GetString(65002),
                GetString(65046),
                GetString(19290),
                GetString(66494),
                GetString(95420),
                GetString(54244),
                GetString(54266),
                GetString(95444),
                GetString(95456),
                GetString(95476),
                GetString(95496),
                GetString(95516),
                GetString(95528),
                GetString(95540),
                GetString(94254),
                GetString(95556),
                GetString(95566),
                GetString(58844),
                GetString(58866),
                GetString(94598),
                GetString(94620),
                GetString(95580),
                GetString(95602),
                GetString(95620),
                GetString(41058),
                GetString(7174),
                GetString(95646),
                GetString(9030),
                GetString(9376),
                GetString(95664),
                GetString(95688),
                GetString(95706),
                GetString(95728),
                GetString(20552),
                GetString(95770)
            };

            // Unlike the HashSet above, an array keeps any repeated entry, and position is the
            // only order the code defines for these values.
            tblSTOCK = new string[]
            {
                GetString(6342),
                GetString(2730),
                GetString(94508),
                GetString(39596),
                GetString(30642),
                GetString(2748),
                GetString(19290),
                GetString(66494),
                GetString(46288),
                GetString(46316),
                GetString(94530),
                GetString(46862),
                GetString(40096),
                GetString(24796),
                GetString(11040),
                GetString(9030),
                GetString(7174),
                GetString(94550),
                GetString(94576),
                GetString(58844),
                GetString(58866),
                GetString(94598),
                GetString(94620),
                GetString(94642),
                GetString(94664),
                GetString(94686),
                GetString(94708),
                GetString(94730),
                GetString(94752),
                GetString(14200),
                GetString(14186),
                GetString(94776),
                GetString(94806),
                GetString(94836),
                GetString(39948),
                GetString(94856),
                GetString(7510),
                GetString(7552),
                GetString(94886),
                GetString(94914),
                GetString(94930),
                GetString(94952),
                GetString(94986),
                GetString(95004),
                GetString(95026)
            };
        }

        /// <summary>
        /// Declared after the constructor but has no initializer, so the only assignment is the one
        /// in the static constructor, which finishes before any caller can read the field.
        /// </summary>
        public static readonly Dictionary<string, string> editPredefinedTables;

        /// <summary>
        /// Public and not readonly: callers can swap the array or overwrite single elements after
        /// the constructor has filled them.
        /// </summary>
        public static string[] tblACT;
        public static string[] tblSTOCK;


        /// <summary>
        /// Must run before the first GetString call. The static constructor calls it first for
        /// this reason.
        /// </summary>
        internal static void WarmUpEnvironment()
        {
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }

        /// <summary>
        /// A null result is only rejected later, for example when it is added as a dictionary key.
        /// The same id always stands for the same entry, which is why the three table maps can
        /// share ids.
        /// </summary>
        internal static string GetString(int id)
        {
            // The id is passed straight through with no caching or check here, so repeated ids in
            // the constructor each trigger a fresh lookup.
            return Resources2.StringResources.GetString(id);
        }
    

        /// <summary>
        /// Reads the columns, their types and the primary key of an SQL Server table into an empty
        /// DataTable; no rows are read.
        /// </summary>
        public static DataTable LoadMsSqlTableStructure(string tableName, string sqlConnectionString)
        {
            // Named after the source table; FillSchema adds columns and key information to it but
            // never rows.
            DataTable structure = new DataTable(tableName);
            using (SqlConnection connection = new SqlConnection(sqlConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE 1 = 0", connection))
            {
                // FillSchema opens the closed connection itself and closes it afterwards.
                // SchemaType.Source keeps the source column names and sets PrimaryKey, which
                // CreateLiteDbTable reads for its PRIMARY KEY clause.
                adapter.FillSchema(structure, SchemaType.Source);
            }
            return structure;
        }

        /// <summary>
        /// Drops the SQLite table if it exists and creates it again with the columns of structure:
        /// whole numbers and bool as INTEGER, floating and decimal as REAL, byte[] as BLOB and
        /// everything else as TEXT, keeping the primary key.
        /// </summary>
        public static void CreateLiteDbTable(string tableName, DataTable structure, string sqliteConnectionString, string sqlConnectionString)
        {
            StringBuilder sql = new StringBuilder();
            // Example: a table Items with Id (int, primary key) and Name (string) produces CREATE
            // TABLE "Items" ("Id" INTEGER, "Name" TEXT, PRIMARY KEY ("Id")). With no columns the
            // text becomes CREATE TABLE "Items" (), which SQLite rejects when the command runs.
            sql.Append("CREATE TABLE ").Append(QuoteName(tableName)).Append(" (");
            for (int i = 0; i < structure.Columns.Count; i++)
            {
                DataColumn column = structure.Columns[i];
                if (i > 0)
                    sql.Append(", ");
                // Only the column name and mapped type are written; nullability, length and
                // defaults from the DataTable are not carried over.
                sql.Append(QuoteName(column.ColumnName)).Append(' ').Append(SqliteTypeOf(column.DataType));
            }
            // The key is written as one table-level constraint after all columns, so a composite
            // key such as (A, B) becomes PRIMARY KEY ("A", "B") in the DataTable's key order.
            if (structure.PrimaryKey.Length > 0)
            {
                sql.Append(", PRIMARY KEY (");
                for (int i = 0; i < structure.PrimaryKey.Length; i++)
                {
                    if (i > 0)
                        sql.Append(", ");
                    sql.Append(QuoteName(structure.PrimaryKey[i].ColumnName));
                }
                sql.Append(')');
            }
            sql.Append(')');

            using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
            {
                connection.Open();
                // DROP runs before CREATE so an existing table's rows and columns are discarded.
                // The two commands share one connection but no transaction, so if CREATE fails the
                // old table stays dropped.
                using (SQLiteCommand drop = new SQLiteCommand("DROP TABLE IF EXISTS " + QuoteName(tableName), connection))
                    drop.ExecuteNonQuery();
                using (SQLiteCommand create = new SQLiteCommand(sql.ToString(), connection))
                    create.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes sure the identity field exists on the SQLite table, as an INTEGER column, before
        /// rows are imported into it.
        /// </summary>
        public static void AddDataAndIdentityFiledValue(string tableName, string fieldName, string sqliteConnectionString)
        {
            // GetAwaiter().GetResult() blocks until the task finishes and rethrows its exception
            // as-is, not wrapped in AggregateException. The column type is fixed to INTEGER
            // whatever fieldName is.
            SQLToLiteDb.SqliteDataConverter.AddColumnIfNotExists(sqliteConnectionString, tableName, fieldName, "INTEGER").GetAwaiter().GetResult();
        }

        /// <summary>
        /// Wraps the name in double quotes and doubles any inner quote, so a"b becomes "a""b"; this
        /// lets names with spaces or keywords be used. A null name throws on Replace.
        /// </summary>
        private static string QuoteName(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        /// <summary>
        /// Only the exact types listed are matched, so uint, ulong, sbyte, ushort, DateTime and
        /// Guid all fall through to TEXT. decimal maps to REAL, so SQLite stores it as a
        /// floating-point value. Example: typeof(bool) returns INTEGER, and typeof(DateTime)
        /// returns TEXT.
        /// </summary>
        private static string SqliteTypeOf(Type type)
        {
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(bool))
                return "INTEGER";
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return "REAL";
            if (type == typeof(byte[]))
                return "BLOB";
            return "TEXT";
        }
    }
}
