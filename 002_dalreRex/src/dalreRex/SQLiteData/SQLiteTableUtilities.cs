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
        /// Maps each local table name to the query path of its back-end web service. It is filled
        /// once in the static constructor and the reference cannot be reassigned afterwards, but
        /// the dictionary contents can still be changed by callers.
        /// </summary>
        public static readonly Dictionary<string, string> PredefinedTables;
        
        /// <summary>
        /// Names of tables whose structure is copied without their rows. The field is not readonly,
        /// so it can be replaced after the static constructor has run.
        /// </summary>
        public static HashSet<string> schemaOnlyTables;

        /// <summary>
        /// An exception thrown in here surfaces as a TypeInitializationException on the first touch
        /// of any member. After that, the whole class stays unusable for the rest of the process.
        /// </summary>
        static SQLiteTableUtilities()
        {
            // This call must stay first in the static constructor because every field below is
            // filled through ResolveLiteral, which depends on the environment it prepares. Moving
            // any initializer above it would resolve entries before that setup has run.
            WarmUpEnvironment();

            // Keys use the default string comparer, so lookups here are case-sensitive, unlike
            // schemaOnlyTables. A duplicate key makes the collection initializer's Add throw,
            // which fails the whole type initialization. A key that resolves to null also throws,
            // with ArgumentNullException.
            PredefinedTables = new Dictionary<string, string>
            {
                {(string)ResolveLiteral(8358), (string)ResolveLiteral(324264)},
                {(string)ResolveLiteral(21626), (string)ResolveLiteral(324296)},
                {(string)ResolveLiteral(43178), (string)ResolveLiteral(324332)},
                {(string)ResolveLiteral(27824), (string)ResolveLiteral(324366)},
                {(string)ResolveLiteral(96816), (string)ResolveLiteral(324412)},
                {(string)ResolveLiteral(43074), (string)ResolveLiteral(324454)},
                {(string)ResolveLiteral(9052), (string)ResolveLiteral(324484)},
                {(string)ResolveLiteral(14166), (string)ResolveLiteral(270606)},
                {(string)ResolveLiteral(14238), (string)ResolveLiteral(270672)},
                {(string)ResolveLiteral(96348), (string)ResolveLiteral(324518)},
                {(string)ResolveLiteral(96652), (string)ResolveLiteral(324564)},
                {(string)ResolveLiteral(43006), (string)ResolveLiteral(324604)},
                {(string)ResolveLiteral(29136), (string)ResolveLiteral(324632)},
                {(string)ResolveLiteral(40978), (string)ResolveLiteral(324674)},
                {(string)ResolveLiteral(9488), (string)ResolveLiteral(324702)},
                {(string)ResolveLiteral(94124), (string)ResolveLiteral(324734)},
                {(string)ResolveLiteral(94194), (string)ResolveLiteral(324778)},
                {(string)ResolveLiteral(3928), (string)ResolveLiteral(324818)},
                {(string)ResolveLiteral(94304), (string)ResolveLiteral(324866)},
                {(string)ResolveLiteral(94326), (string)ResolveLiteral(324906)},
                {(string)ResolveLiteral(8110), (string)ResolveLiteral(324938)},
                {(string)ResolveLiteral(14300), (string)ResolveLiteral(324982)},
                {(string)ResolveLiteral(95198), (string)ResolveLiteral(325026)},
                {(string)ResolveLiteral(95224), (string)ResolveLiteral(325054)},
                {(string)ResolveLiteral(28062), (string)ResolveLiteral(325102)},
                {(string)ResolveLiteral(28092), (string)ResolveLiteral(325136)},
                {(string)ResolveLiteral(95274), (string)ResolveLiteral(325168)},
                {(string)ResolveLiteral(8282), (string)ResolveLiteral(325200)},
                {(string)ResolveLiteral(78094), (string)ResolveLiteral(325228)},
                {(string)ResolveLiteral(10236), (string)ResolveLiteral(325256)},
                {(string)ResolveLiteral(9402), (string)ResolveLiteral(325302)},
                {(string)ResolveLiteral(95842), (string)ResolveLiteral(325344)},
                {(string)ResolveLiteral(42530), (string)ResolveLiteral(325398)},
                {(string)ResolveLiteral(38834), (string)ResolveLiteral(325454)},
                {(string)ResolveLiteral(27798), (string)ResolveLiteral(325476)},
                {(string)ResolveLiteral(41136), (string)ResolveLiteral(325512)},
                {(string)ResolveLiteral(43460), (string)ResolveLiteral(325560)},
                {(string)ResolveLiteral(95880), (string)ResolveLiteral(325588)},
                {(string)ResolveLiteral(38940), (string)ResolveLiteral(325628)},
                {(string)ResolveLiteral(60128), (string)ResolveLiteral(325668)},
                {(string)ResolveLiteral(13218), (string)ResolveLiteral(325708)},
                {(string)ResolveLiteral(79482), (string)ResolveLiteral(325732)},
                {(string)ResolveLiteral(89506), (string)ResolveLiteral(325770)},
                {(string)ResolveLiteral(95980), (string)ResolveLiteral(325800)},
                {(string)ResolveLiteral(96006), (string)ResolveLiteral(325852)},
                {(string)ResolveLiteral(96020), (string)ResolveLiteral(325884)},
                {(string)ResolveLiteral(96062), (string)ResolveLiteral(325918)},
                {(string)ResolveLiteral(96082), (string)ResolveLiteral(325980)},
                {(string)ResolveLiteral(96158), (string)ResolveLiteral(326012)},
                {(string)ResolveLiteral(96124), (string)ResolveLiteral(326060)},
                {(string)ResolveLiteral(96220), (string)ResolveLiteral(326102)},
                {(string)ResolveLiteral(96258), (string)ResolveLiteral(326146)},
                {(string)ResolveLiteral(96370), (string)ResolveLiteral(326194)},
                {(string)ResolveLiteral(8372), (string)ResolveLiteral(326252)},
                {(string)ResolveLiteral(21100), (string)ResolveLiteral(326296)},
                {(string)ResolveLiteral(96420), (string)ResolveLiteral(326362)},
                {(string)ResolveLiteral(39632), (string)ResolveLiteral(326406)},
                {(string)ResolveLiteral(96452), (string)ResolveLiteral(326456)},
                {(string)ResolveLiteral(96490), (string)ResolveLiteral(326506)},
                {(string)ResolveLiteral(64304), (string)ResolveLiteral(326546)},
                {(string)ResolveLiteral(96522), (string)ResolveLiteral(326586)},
                {(string)ResolveLiteral(96550), (string)ResolveLiteral(326624)},
                {(string)ResolveLiteral(96578), (string)ResolveLiteral(326664)},
                {(string)ResolveLiteral(94270), (string)ResolveLiteral(326698)},
                {(string)ResolveLiteral(96938), (string)ResolveLiteral(326738)},
                {(string)ResolveLiteral(96974), (string)ResolveLiteral(326782)},
                {(string)ResolveLiteral(41008), (string)ResolveLiteral(326830)},
                {(string)ResolveLiteral(43590), (string)ResolveLiteral(326868)},
                {(string)ResolveLiteral(28116), (string)ResolveLiteral(326900)},
                {(string)ResolveLiteral(8198), (string)ResolveLiteral(222556)},
                {(string)ResolveLiteral(97030), (string)ResolveLiteral(326944)},
                {(string)ResolveLiteral(95940), (string)ResolveLiteral(326978)},
                {(string)ResolveLiteral(96790), (string)ResolveLiteral(327036)},
                {(string)ResolveLiteral(97086), (string)ResolveLiteral(327078)},
                {(string)ResolveLiteral(97120), (string)ResolveLiteral(327120)},
                {(string)ResolveLiteral(95144), (string)ResolveLiteral(327148)},
                {(string)ResolveLiteral(97146), (string)ResolveLiteral(327188)},
                {(string)ResolveLiteral(97176), (string)ResolveLiteral(327244)},
                {(string)ResolveLiteral(40956), (string)ResolveLiteral(327312)},
                {(string)ResolveLiteral(43100), (string)ResolveLiteral(327342)},
                {(string)ResolveLiteral(97236), (string)ResolveLiteral(327370)},
                {(string)ResolveLiteral(97270), (string)ResolveLiteral(327410)},
                {(string)ResolveLiteral(97294), (string)ResolveLiteral(327454)},
                {(string)ResolveLiteral(97324), (string)ResolveLiteral(327488)},
                {(string)ResolveLiteral(97458), (string)ResolveLiteral(327528)},
                {(string)ResolveLiteral(97406), (string)ResolveLiteral(327590)},
                {(string)ResolveLiteral(97354), (string)ResolveLiteral(327652)},
                {(string)ResolveLiteral(97506), (string)ResolveLiteral(327716)},
                {(string)ResolveLiteral(97528), (string)ResolveLiteral(327748)},
                {(string)ResolveLiteral(97558), (string)ResolveLiteral(327786)},
                {(string)ResolveLiteral(95174), (string)ResolveLiteral(327832)},
                {(string)ResolveLiteral(94484), (string)ResolveLiteral(327872)},
                {(string)ResolveLiteral(94454), (string)ResolveLiteral(327906)},
                {(string)ResolveLiteral(78210), (string)ResolveLiteral(327954)}
            };

            // Only the case-insensitive comparer lets callers test table names in any casing here.
            // Duplicate entries are silently ignored by HashSet, so repeating a name is harmless,
            // unlike in the dictionaries. Every name listed here is looked up by string only, so
            // its presence in PredefinedTables is not enforced.
            schemaOnlyTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                (string)ResolveLiteral(96652),
                (string)ResolveLiteral(43006),
                (string)ResolveLiteral(29136),
                (string)ResolveLiteral(40978),
                (string)ResolveLiteral(38834),
                (string)ResolveLiteral(27798),
                (string)ResolveLiteral(41136),
                (string)ResolveLiteral(14238),
                (string)ResolveLiteral(14166),
                (string)ResolveLiteral(14424),
                (string)ResolveLiteral(43178),
                (string)ResolveLiteral(27824),
                (string)ResolveLiteral(43074),
                (string)ResolveLiteral(96816),
                (string)ResolveLiteral(8110),
                (string)ResolveLiteral(14300),
                (string)ResolveLiteral(9402),
                (string)ResolveLiteral(95842),
                (string)ResolveLiteral(42530),
                (string)ResolveLiteral(43460),
                (string)ResolveLiteral(95880),
                (string)ResolveLiteral(38940),
                (string)ResolveLiteral(60128),
                (string)ResolveLiteral(13218),
                (string)ResolveLiteral(79482),
                (string)ResolveLiteral(8372),
                (string)ResolveLiteral(96420),
                (string)ResolveLiteral(39632),
                (string)ResolveLiteral(96452),
                (string)ResolveLiteral(96974),
                (string)ResolveLiteral(41008),
                (string)ResolveLiteral(43590),
                (string)ResolveLiteral(28116),
                (string)ResolveLiteral(43100),
                (string)ResolveLiteral(21100),
                (string)ResolveLiteral(97236),
                (string)ResolveLiteral(97270)
            };

            // Most pairs repeat the same key and path ids as PredefinedTables, so changing a path
            // in one map does not change it in the other; both must be kept in step by hand. The
            // entry keyed by 94484 uses path id 328006 here but 327872 in PredefinedTables, so
            // this table resolves to a different path when it is used for editing. Like
            // PredefinedTables, lookups are case-sensitive and a duplicate key fails type
            // initialization.
            editPredefinedTables = new Dictionary<string, string>
            {
                {(string)ResolveLiteral(8358), (string)ResolveLiteral(324264)},
                {(string)ResolveLiteral(28062), (string)ResolveLiteral(325102)},
                {(string)ResolveLiteral(28092), (string)ResolveLiteral(325136)},
                {(string)ResolveLiteral(95274), (string)ResolveLiteral(325168)},
                {(string)ResolveLiteral(8282), (string)ResolveLiteral(325200)},
                {(string)ResolveLiteral(78094), (string)ResolveLiteral(325228)},
                {(string)ResolveLiteral(96082), (string)ResolveLiteral(325980)},
                {(string)ResolveLiteral(96158), (string)ResolveLiteral(326012)},
                {(string)ResolveLiteral(96124), (string)ResolveLiteral(326060)},
                {(string)ResolveLiteral(96220), (string)ResolveLiteral(326102)},
                {(string)ResolveLiteral(96258), (string)ResolveLiteral(326146)},
                {(string)ResolveLiteral(96370), (string)ResolveLiteral(326194)},
                {(string)ResolveLiteral(96522), (string)ResolveLiteral(326586)},
                {(string)ResolveLiteral(8198), (string)ResolveLiteral(222556)},
                {(string)ResolveLiteral(97030), (string)ResolveLiteral(326944)},
                {(string)ResolveLiteral(95144), (string)ResolveLiteral(327148)},
                {(string)ResolveLiteral(97146), (string)ResolveLiteral(327188)},
                {(string)ResolveLiteral(97176), (string)ResolveLiteral(327244)},
                {(string)ResolveLiteral(40956), (string)ResolveLiteral(327312)},
                {(string)ResolveLiteral(97324), (string)ResolveLiteral(327488)},
                {(string)ResolveLiteral(97458), (string)ResolveLiteral(327528)},
                {(string)ResolveLiteral(97406), (string)ResolveLiteral(327590)},
                {(string)ResolveLiteral(97354), (string)ResolveLiteral(327652)},
                {(string)ResolveLiteral(97506), (string)ResolveLiteral(327716)},
                {(string)ResolveLiteral(95174), (string)ResolveLiteral(327832)},
                {(string)ResolveLiteral(94484), (string)ResolveLiteral(328006)},
                {(string)ResolveLiteral(94454), (string)ResolveLiteral(327906)}
            };

            // Column names of the account table, in a fixed order. Callers that match columns by
            // index depend on this order, so insert new names at the end.
            tblACT = new string[]
            {
                (string)ResolveLiteral(6342),
                (string)ResolveLiteral(8292),
                (string)ResolveLiteral(95302),
                (string)ResolveLiteral(47498),
                (string)ResolveLiteral(95316),
                (string)ResolveLiteral(10596),
                (string)ResolveLiteral(10580),
                (string)ResolveLiteral(46826),
                (string)ResolveLiteral(95336),
                (string)ResolveLiteral(40116),
                (string)ResolveLiteral(95354),
                (string)ResolveLiteral(95384),
                (string)ResolveLiteral(2748),
                (string)ResolveLiteral(64958),
                (string)ResolveLiteral(65002),
                (string)ResolveLiteral(65046),
                (string)ResolveLiteral(19290),
                (string)ResolveLiteral(66494),
                (string)ResolveLiteral(95420),
                (string)ResolveLiteral(54244),
                (string)ResolveLiteral(54266),
                (string)ResolveLiteral(95444),
                (string)ResolveLiteral(95456),
                (string)ResolveLiteral(95476),
                (string)ResolveLiteral(95496),
                (string)ResolveLiteral(95516),
                (string)ResolveLiteral(95528),
                (string)ResolveLiteral(95540),
                (string)ResolveLiteral(94254),
                (string)ResolveLiteral(95556),
                (string)ResolveLiteral(95566),
                (string)ResolveLiteral(58844),
                (string)ResolveLiteral(58866),
                (string)ResolveLiteral(94598),
                (string)ResolveLiteral(94620),
                (string)ResolveLiteral(95580),
                (string)ResolveLiteral(95602),
                (string)ResolveLiteral(95620),
                (string)ResolveLiteral(41058),
                (string)ResolveLiteral(7174),
                (string)ResolveLiteral(95646),
                (string)ResolveLiteral(9030),
                (string)ResolveLiteral(9376),
                (string)ResolveLiteral(95664),
                (string)ResolveLiteral(95688),
                (string)ResolveLiteral(95706),
                (string)ResolveLiteral(95728),
                (string)ResolveLiteral(20552),
                (string)ResolveLiteral(95770)
            };

            // Column names of the stock table, in a fixed order. Several ids (6342, 2748, 19290,
            // 66494, 9030, 7174, 58844, 58866, 94598, 94620) also appear in tblACT, so those
            // column names are shared by both tables. Changing the text behind one of these ids
            // affects both arrays.
            tblSTOCK = new string[]
            {
                (string)ResolveLiteral(6342),
                (string)ResolveLiteral(2730),
                (string)ResolveLiteral(94508),
                (string)ResolveLiteral(39596),
                (string)ResolveLiteral(30642),
                (string)ResolveLiteral(2748),
                (string)ResolveLiteral(19290),
                (string)ResolveLiteral(66494),
                (string)ResolveLiteral(46288),
                (string)ResolveLiteral(46316),
                (string)ResolveLiteral(94530),
                (string)ResolveLiteral(46862),
                (string)ResolveLiteral(40096),
                (string)ResolveLiteral(24796),
                (string)ResolveLiteral(11040),
                (string)ResolveLiteral(9030),
                (string)ResolveLiteral(7174),
                (string)ResolveLiteral(94550),
                (string)ResolveLiteral(94576),
                (string)ResolveLiteral(58844),
                (string)ResolveLiteral(58866),
                (string)ResolveLiteral(94598),
                (string)ResolveLiteral(94620),
                (string)ResolveLiteral(94642),
                (string)ResolveLiteral(94664),
                (string)ResolveLiteral(94686),
                (string)ResolveLiteral(94708),
                (string)ResolveLiteral(94730),
                (string)ResolveLiteral(94752),
                (string)ResolveLiteral(14200),
                (string)ResolveLiteral(14186),
                (string)ResolveLiteral(94776),
                (string)ResolveLiteral(94806),
                (string)ResolveLiteral(94836),
                (string)ResolveLiteral(39948),
                (string)ResolveLiteral(94856),
                (string)ResolveLiteral(7510),
                (string)ResolveLiteral(7552),
                (string)ResolveLiteral(94886),
                (string)ResolveLiteral(94914),
                (string)ResolveLiteral(94930),
                (string)ResolveLiteral(94952),
                (string)ResolveLiteral(94986),
                (string)ResolveLiteral(95004),
                (string)ResolveLiteral(95026)
            };
        }

        /// <summary>
        /// Declared after the static constructor but still assigned inside it, which a static
        /// readonly field allows. Its contents are the tables that may be edited.
        /// </summary>
        public static readonly Dictionary<string, string> editPredefinedTables;

        /// <summary>
        /// A public, non-readonly array, so both the reference and its elements can be changed by
        /// any caller.
        /// </summary>
        public static string[] tblACT;
        /// <summary>
        /// A public, non-readonly array, like tblACT, so its elements can be changed from outside.
        /// </summary>
        public static string[] tblSTOCK;


        /// <summary>
        /// Must run before the first ResolveLiteral call. The static constructor calls it first for
        /// this reason.
        /// </summary>
        internal static void WarmUpEnvironment()
        {
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }

        /// <summary>
        /// Returns object, so every call site casts to string. A non-string result throws
        /// InvalidCastException at that cast, while a null result passes the cast and is only
        /// rejected later, for example when it is added as a dictionary key. The same id always
        /// stands for the same entry, which is why the three table maps can share ids.
        /// </summary>
        internal static object ResolveLiteral(int id)
        {
            // Each id is an integer key into the string resources. An id with no matching entry
            // fails here during type initialization rather than at a later lookup.
            return Resources2.StringResources.GetString(id);
        }
    

        /// <summary>
        /// Reads the columns, their types and the primary key of an SQL Server table into an empty
        /// DataTable; no rows are read.
        /// </summary>
        public static DataTable LoadMsSqlTableStructure(string tableName, string sqlConnectionString)
        {
            DataTable structure = new DataTable(tableName);
            using (SqlConnection connection = new SqlConnection(sqlConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE 1 = 0", connection))
            {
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
            sql.Append("CREATE TABLE ").Append(QuoteName(tableName)).Append(" (");
            for (int i = 0; i < structure.Columns.Count; i++)
            {
                DataColumn column = structure.Columns[i];
                if (i > 0)
                    sql.Append(", ");
                sql.Append(QuoteName(column.ColumnName)).Append(' ').Append(SqliteTypeOf(column.DataType));
            }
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
            SQLToLiteDb.SqliteDataConverter.AddColumnIfNotExists(sqliteConnectionString, tableName, fieldName, "INTEGER").GetAwaiter().GetResult();
        }

        private static string QuoteName(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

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
