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
            // filled through GetString, which depends on the environment it prepares. Moving
            // any initializer above it would resolve entries before that setup has run.
            WarmUpEnvironment();

            // Keys use the default string comparer, so lookups here are case-sensitive, unlike
            // schemaOnlyTables. A duplicate key makes the collection initializer's Add throw,
            // which fails the whole type initialization. A key that resolves to null also throws,
            // with ArgumentNullException.
            PredefinedTables = new Dictionary<string, string>
            {
                {(string)GetString(8358), (string)GetString(324264)},
                {(string)GetString(21626), (string)GetString(324296)},
                {(string)GetString(43178), (string)GetString(324332)},
                {(string)GetString(27824), (string)GetString(324366)},
                {(string)GetString(96816), (string)GetString(324412)},
                {(string)GetString(43074), (string)GetString(324454)},
                {(string)GetString(9052), (string)GetString(324484)},
                {(string)GetString(14166), (string)GetString(270606)},
                {(string)GetString(14238), (string)GetString(270672)},
                {(string)GetString(96348), (string)GetString(324518)},
                {(string)GetString(96652), (string)GetString(324564)},
                {(string)GetString(43006), (string)GetString(324604)},
                {(string)GetString(29136), (string)GetString(324632)},
                {(string)GetString(40978), (string)GetString(324674)},
                {(string)GetString(9488), (string)GetString(324702)},
                {(string)GetString(94124), (string)GetString(324734)},
                {(string)GetString(94194), (string)GetString(324778)},
                {(string)GetString(3928), (string)GetString(324818)},
                {(string)GetString(94304), (string)GetString(324866)},
                {(string)GetString(94326), (string)GetString(324906)},
                {(string)GetString(8110), (string)GetString(324938)},
                {(string)GetString(14300), (string)GetString(324982)},
                {(string)GetString(95198), (string)GetString(325026)},
                {(string)GetString(95224), (string)GetString(325054)},
                {(string)GetString(28062), (string)GetString(325102)},
                {(string)GetString(28092), (string)GetString(325136)},
                {(string)GetString(95274), (string)GetString(325168)},
                {(string)GetString(8282), (string)GetString(325200)},
                {(string)GetString(78094), (string)GetString(325228)},
                {(string)GetString(10236), (string)GetString(325256)},
                {(string)GetString(9402), (string)GetString(325302)},
                {(string)GetString(95842), (string)GetString(325344)},
                {(string)GetString(42530), (string)GetString(325398)},
                {(string)GetString(38834), (string)GetString(325454)},
                {(string)GetString(27798), (string)GetString(325476)},
                {(string)GetString(41136), (string)GetString(325512)},
                {(string)GetString(43460), (string)GetString(325560)},
                {(string)GetString(95880), (string)GetString(325588)},
                {(string)GetString(38940), (string)GetString(325628)},
                {(string)GetString(60128), (string)GetString(325668)},
                {(string)GetString(13218), (string)GetString(325708)},
                {(string)GetString(79482), (string)GetString(325732)},
                {(string)GetString(89506), (string)GetString(325770)},
                {(string)GetString(95980), (string)GetString(325800)},
                {(string)GetString(96006), (string)GetString(325852)},
                {(string)GetString(96020), (string)GetString(325884)},
                {(string)GetString(96062), (string)GetString(325918)},
                {(string)GetString(96082), (string)GetString(325980)},
                {(string)GetString(96158), (string)GetString(326012)},
                {(string)GetString(96124), (string)GetString(326060)},
                {(string)GetString(96220), (string)GetString(326102)},
                {(string)GetString(96258), (string)GetString(326146)},
                {(string)GetString(96370), (string)GetString(326194)},
                {(string)GetString(8372), (string)GetString(326252)},
                {(string)GetString(21100), (string)GetString(326296)},
                {(string)GetString(96420), (string)GetString(326362)},
                {(string)GetString(39632), (string)GetString(326406)},
                {(string)GetString(96452), (string)GetString(326456)},
                {(string)GetString(96490), (string)GetString(326506)},
                {(string)GetString(64304), (string)GetString(326546)},
                {(string)GetString(96522), (string)GetString(326586)},
                {(string)GetString(96550), (string)GetString(326624)},
                {(string)GetString(96578), (string)GetString(326664)},
                {(string)GetString(94270), (string)GetString(326698)},
                {(string)GetString(96938), (string)GetString(326738)},
                {(string)GetString(96974), (string)GetString(326782)},
                {(string)GetString(41008), (string)GetString(326830)},
                {(string)GetString(43590), (string)GetString(326868)},
                {(string)GetString(28116), (string)GetString(326900)},
                {(string)GetString(8198), (string)GetString(222556)},
                {(string)GetString(97030), (string)GetString(326944)},
                {(string)GetString(95940), (string)GetString(326978)},
                {(string)GetString(96790), (string)GetString(327036)},
                {(string)GetString(97086), (string)GetString(327078)},
                {(string)GetString(97120), (string)GetString(327120)},
                {(string)GetString(95144), (string)GetString(327148)},
                {(string)GetString(97146), (string)GetString(327188)},
                {(string)GetString(97176), (string)GetString(327244)},
                {(string)GetString(40956), (string)GetString(327312)},
                {(string)GetString(43100), (string)GetString(327342)},
                {(string)GetString(97236), (string)GetString(327370)},
                {(string)GetString(97270), (string)GetString(327410)},
                {(string)GetString(97294), (string)GetString(327454)},
                {(string)GetString(97324), (string)GetString(327488)},
                {(string)GetString(97458), (string)GetString(327528)},
                {(string)GetString(97406), (string)GetString(327590)},
                {(string)GetString(97354), (string)GetString(327652)},
                {(string)GetString(97506), (string)GetString(327716)},
                {(string)GetString(97528), (string)GetString(327748)},
                {(string)GetString(97558), (string)GetString(327786)},
                {(string)GetString(95174), (string)GetString(327832)},
                {(string)GetString(94484), (string)GetString(327872)},
                {(string)GetString(94454), (string)GetString(327906)},
                {(string)GetString(78210), (string)GetString(327954)}
            };

            // Only the case-insensitive comparer lets callers test table names in any casing here.
            // Duplicate entries are silently ignored by HashSet, so repeating a name is harmless,
            // unlike in the dictionaries. Every name listed here is looked up by string only, so
            // its presence in PredefinedTables is not enforced.
            schemaOnlyTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                (string)GetString(96652),
                (string)GetString(43006),
                (string)GetString(29136),
                (string)GetString(40978),
                (string)GetString(38834),
                (string)GetString(27798),
                (string)GetString(41136),
                (string)GetString(14238),
                (string)GetString(14166),
                (string)GetString(14424),
                (string)GetString(43178),
                (string)GetString(27824),
                (string)GetString(43074),
                (string)GetString(96816),
                (string)GetString(8110),
                (string)GetString(14300),
                (string)GetString(9402),
                (string)GetString(95842),
                (string)GetString(42530),
                (string)GetString(43460),
                (string)GetString(95880),
                (string)GetString(38940),
                (string)GetString(60128),
                (string)GetString(13218),
                (string)GetString(79482),
                (string)GetString(8372),
                (string)GetString(96420),
                (string)GetString(39632),
                (string)GetString(96452),
                (string)GetString(96974),
                (string)GetString(41008),
                (string)GetString(43590),
                (string)GetString(28116),
                (string)GetString(43100),
                (string)GetString(21100),
                (string)GetString(97236),
                (string)GetString(97270)
            };

            // Most pairs repeat the same key and path ids as PredefinedTables, so changing a path
            // in one map does not change it in the other; both must be kept in step by hand. The
            // entry keyed by 94484 uses path id 328006 here but 327872 in PredefinedTables, so
            // this table resolves to a different path when it is used for editing. Like
            // PredefinedTables, lookups are case-sensitive and a duplicate key fails type
            // initialization.
            editPredefinedTables = new Dictionary<string, string>
            {
                {(string)GetString(8358), (string)GetString(324264)},
                {(string)GetString(28062), (string)GetString(325102)},
                {(string)GetString(28092), (string)GetString(325136)},
                {(string)GetString(95274), (string)GetString(325168)},
                {(string)GetString(8282), (string)GetString(325200)},
                {(string)GetString(78094), (string)GetString(325228)},
                {(string)GetString(96082), (string)GetString(325980)},
                {(string)GetString(96158), (string)GetString(326012)},
                {(string)GetString(96124), (string)GetString(326060)},
                {(string)GetString(96220), (string)GetString(326102)},
                {(string)GetString(96258), (string)GetString(326146)},
                {(string)GetString(96370), (string)GetString(326194)},
                {(string)GetString(96522), (string)GetString(326586)},
                {(string)GetString(8198), (string)GetString(222556)},
                {(string)GetString(97030), (string)GetString(326944)},
                {(string)GetString(95144), (string)GetString(327148)},
                {(string)GetString(97146), (string)GetString(327188)},
                {(string)GetString(97176), (string)GetString(327244)},
                {(string)GetString(40956), (string)GetString(327312)},
                {(string)GetString(97324), (string)GetString(327488)},
                {(string)GetString(97458), (string)GetString(327528)},
                {(string)GetString(97406), (string)GetString(327590)},
                {(string)GetString(97354), (string)GetString(327652)},
                {(string)GetString(97506), (string)GetString(327716)},
                {(string)GetString(95174), (string)GetString(327832)},
                {(string)GetString(94484), (string)GetString(328006)},
                {(string)GetString(94454), (string)GetString(327906)}
            };

            // Column names of the account table, in a fixed order. Callers that match columns by
            // index depend on this order, so insert new names at the end.
            tblACT = new string[]
            {
                (string)GetString(6342),
                (string)GetString(8292),
                (string)GetString(95302),
                (string)GetString(47498),
                (string)GetString(95316),
                (string)GetString(10596),
                (string)GetString(10580),
                (string)GetString(46826),
                (string)GetString(95336),
                (string)GetString(40116),
                (string)GetString(95354),
                (string)GetString(95384),
                (string)GetString(2748),
                (string)GetString(64958),
                (string)GetString(65002),
                (string)GetString(65046),
                (string)GetString(19290),
                (string)GetString(66494),
                (string)GetString(95420),
                (string)GetString(54244),
                (string)GetString(54266),
                (string)GetString(95444),
                (string)GetString(95456),
                (string)GetString(95476),
                (string)GetString(95496),
                (string)GetString(95516),
                (string)GetString(95528),
                (string)GetString(95540),
                (string)GetString(94254),
                (string)GetString(95556),
                (string)GetString(95566),
                (string)GetString(58844),
                (string)GetString(58866),
                (string)GetString(94598),
                (string)GetString(94620),
                (string)GetString(95580),
                (string)GetString(95602),
                (string)GetString(95620),
                (string)GetString(41058),
                (string)GetString(7174),
                (string)GetString(95646),
                (string)GetString(9030),
                (string)GetString(9376),
                (string)GetString(95664),
                (string)GetString(95688),
                (string)GetString(95706),
                (string)GetString(95728),
                (string)GetString(20552),
                (string)GetString(95770)
            };

            // Column names of the stock table, in a fixed order. Several ids (6342, 2748, 19290,
            // 66494, 9030, 7174, 58844, 58866, 94598, 94620) also appear in tblACT, so those
            // column names are shared by both tables. Changing the text behind one of these ids
            // affects both arrays.
            tblSTOCK = new string[]
            {
                (string)GetString(6342),
                (string)GetString(2730),
                (string)GetString(94508),
                (string)GetString(39596),
                (string)GetString(30642),
                (string)GetString(2748),
                (string)GetString(19290),
                (string)GetString(66494),
                (string)GetString(46288),
                (string)GetString(46316),
                (string)GetString(94530),
                (string)GetString(46862),
                (string)GetString(40096),
                (string)GetString(24796),
                (string)GetString(11040),
                (string)GetString(9030),
                (string)GetString(7174),
                (string)GetString(94550),
                (string)GetString(94576),
                (string)GetString(58844),
                (string)GetString(58866),
                (string)GetString(94598),
                (string)GetString(94620),
                (string)GetString(94642),
                (string)GetString(94664),
                (string)GetString(94686),
                (string)GetString(94708),
                (string)GetString(94730),
                (string)GetString(94752),
                (string)GetString(14200),
                (string)GetString(14186),
                (string)GetString(94776),
                (string)GetString(94806),
                (string)GetString(94836),
                (string)GetString(39948),
                (string)GetString(94856),
                (string)GetString(7510),
                (string)GetString(7552),
                (string)GetString(94886),
                (string)GetString(94914),
                (string)GetString(94930),
                (string)GetString(94952),
                (string)GetString(94986),
                (string)GetString(95004),
                (string)GetString(95026)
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
        /// Must run before the first GetString call. The static constructor calls it first for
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
        internal static object GetString(int id)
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
