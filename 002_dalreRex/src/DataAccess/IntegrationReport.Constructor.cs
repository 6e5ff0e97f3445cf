using System.Collections;

namespace DataAccess
{
	internal partial class IntegrationReport
	{
		/// <summary>
		/// Builds the report's working state: the connection, the step list and the table name
		/// arrays that BuildReport, RunStockSync and RunWorkflow read.
		/// </summary>
		public IntegrationReport()
		{
			// EnsureInitialized comes before any field is set here, so whatever it does cannot rely
			// on the connection, list or name arrays that this constructor creates afterwards.
			EnsureInitialized();
			// The SQLite connection is only constructed here, with no connection string and no Open
			// call; PrepareDatabase configures and opens it.
			Connection = new System.Data.SQLite.SQLiteConnection();
			// reportValue02 and the pending transaction start as null.
			reportValue02 = null;
			rootTypes = new dravoZo.RootList();
			Transaction = null;
			// No transaction is open right after construction.
			InTransaction = false;
			// An ArrayList is untyped, so each read from SyncTables needs a cast, and a wrong element
			// type shows up only at that cast.
			SyncTables = new ArrayList();
			// Each slot array is built by looking up numeric keys through LookupByIndex and casting each
			// result to string. If LookupByIndex returns something that is not a string, the cast throws
			// and construction stops at that line.
			reportValue03 = new string[] {(string)LookupByIndex(92142), (string)LookupByIndex(4174), (string)LookupByIndex(6444), (string)LookupByIndex(81348), (string)LookupByIndex(12670), (string)LookupByIndex(92166), (string)LookupByIndex(36488), (string)LookupByIndex(92194)};
			reportValue04 = new string[] {(string)LookupByIndex(92212), (string)LookupByIndex(4174), (string)LookupByIndex(86696), (string)LookupByIndex(4110), (string)LookupByIndex(4134), (string)LookupByIndex(4162), (string)LookupByIndex(4086), (string)LookupByIndex(92232), (string)LookupByIndex(92262), (string)LookupByIndex(92272)};
			// The same key, 92288, appears both first and last in this array. The duplicate is
			// stored twice, and the array length counts both copies (5 entries).
			reportValue05 = new string[] {(string)LookupByIndex(92288), (string)LookupByIndex(4174), (string)LookupByIndex(4086), (string)LookupByIndex(6694), (string)LookupByIndex(92288)};
			reportValue06 = new string[] {(string)LookupByIndex(17936)};
			reportValue07 = new string[] {(string)LookupByIndex(2250)};
			// Keys can repeat across arrays. For example, 37464 appears here, in reportValue09, reportValue18,
			// reportValue37 and reportValue86. Each array gets its own lookup result for that key.
			reportValue08 = new string[] {(string)LookupByIndex(92322), (string)LookupByIndex(4174), (string)LookupByIndex(37464), (string)LookupByIndex(86696), (string)LookupByIndex(6694)};
			reportValue09 = new string[] {(string)LookupByIndex(92344), (string)LookupByIndex(4174), (string)LookupByIndex(37464), (string)LookupByIndex(92356), (string)LookupByIndex(92372), (string)LookupByIndex(92390), (string)LookupByIndex(92416), (string)LookupByIndex(92444), (string)LookupByIndex(16126), (string)LookupByIndex(8810), (string)LookupByIndex(6416), (string)LookupByIndex(6092)};
			reportValue10 = new string[] {(string)LookupByIndex(5910)};
			// This is one of the longest lists, with 44 entries. Any consumer that pairs these
			// names with values by position must supply the same count in the same order.
			reportValue13 = new string[] {(string)LookupByIndex(6158), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(92472), (string)LookupByIndex(36154), (string)LookupByIndex(27780), (string)LookupByIndex(1076), (string)LookupByIndex(16126), (string)LookupByIndex(61784), (string)LookupByIndex(41890), (string)LookupByIndex(41918), (string)LookupByIndex(92494), (string)LookupByIndex(42282), (string)LookupByIndex(36620), (string)LookupByIndex(22046), (string)LookupByIndex(8810), (string)LookupByIndex(6830), (string)LookupByIndex(5018), (string)LookupByIndex(92514), (string)LookupByIndex(92540), (string)LookupByIndex(54124), (string)LookupByIndex(54146), (string)LookupByIndex(92562), (string)LookupByIndex(92584), (string)LookupByIndex(92606), (string)LookupByIndex(92628), (string)LookupByIndex(92650), (string)LookupByIndex(92672), (string)LookupByIndex(92694), (string)LookupByIndex(92716), (string)LookupByIndex(11970), (string)LookupByIndex(11956), (string)LookupByIndex(92740), (string)LookupByIndex(92770), (string)LookupByIndex(92800), (string)LookupByIndex(36488), (string)LookupByIndex(5354), (string)LookupByIndex(5396), (string)LookupByIndex(92820), (string)LookupByIndex(92848), (string)LookupByIndex(92864), (string)LookupByIndex(92886), (string)LookupByIndex(92920), (string)LookupByIndex(92938)};
			reportValue14 = new string[] {(string)LookupByIndex(92960), (string)LookupByIndex(20396), (string)LookupByIndex(92994), (string)LookupByIndex(93010), (string)LookupByIndex(93026), (string)LookupByIndex(72054), (string)LookupByIndex(11048)};
			reportValue15 = new string[] {(string)LookupByIndex(80398), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(16126), (string)LookupByIndex(6694), (string)LookupByIndex(5620)};
			reportValue16 = new string[] {(string)LookupByIndex(93048), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(83336)};
			reportValue17 = new string[] {(string)LookupByIndex(12070)};
			reportValue18 = new string[] {(string)LookupByIndex(93072), (string)LookupByIndex(85914), (string)LookupByIndex(37464)};
			reportValue19 = new string[] {(string)LookupByIndex(93098)};
			reportValue20 = new string[] {(string)LookupByIndex(25302), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(93122), (string)LookupByIndex(25474), (string)LookupByIndex(22046), (string)LookupByIndex(3318), (string)LookupByIndex(6694), (string)LookupByIndex(16126)};
			reportValue21 = new string[] {(string)LookupByIndex(25332), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(16126), (string)LookupByIndex(5620), (string)LookupByIndex(9834), (string)LookupByIndex(5018)};
			// Key 69728 appears at both index 0 and index 4, so this 5-entry array holds only 4
			// distinct keys.
			reportValue22 = new string[] {(string)LookupByIndex(69728), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(6694), (string)LookupByIndex(69728)};
			// LastResult has 50 entries, the largest here. Its run of keys from 93302 through 93402
			// reappears in the same order in reportValue81.
			LastResult = new string[] {(string)LookupByIndex(6082), (string)LookupByIndex(4174), (string)LookupByIndex(6092), (string)LookupByIndex(93148), (string)LookupByIndex(42890), (string)LookupByIndex(93162), (string)LookupByIndex(8366), (string)LookupByIndex(8350), (string)LookupByIndex(42246), (string)LookupByIndex(93182), (string)LookupByIndex(36640), (string)LookupByIndex(93200), (string)LookupByIndex(93230), (string)LookupByIndex(1076), (string)LookupByIndex(60248), (string)LookupByIndex(60292), (string)LookupByIndex(60336), (string)LookupByIndex(16126), (string)LookupByIndex(61784), (string)LookupByIndex(93266), (string)LookupByIndex(49540), (string)LookupByIndex(49562), (string)LookupByIndex(93290), (string)LookupByIndex(93302), (string)LookupByIndex(93322), (string)LookupByIndex(93342), (string)LookupByIndex(93362), (string)LookupByIndex(93374), (string)LookupByIndex(93386), (string)LookupByIndex(92272), (string)LookupByIndex(93402), (string)LookupByIndex(93412), (string)LookupByIndex(54124), (string)LookupByIndex(54146), (string)LookupByIndex(92562), (string)LookupByIndex(92584), (string)LookupByIndex(93426), (string)LookupByIndex(93448), (string)LookupByIndex(93466), (string)LookupByIndex(93492), (string)LookupByIndex(5018), (string)LookupByIndex(93508), (string)LookupByIndex(6830), (string)LookupByIndex(7176), (string)LookupByIndex(93526), (string)LookupByIndex(93550), (string)LookupByIndex(93568), (string)LookupByIndex(93590), (string)LookupByIndex(17388), (string)LookupByIndex(93632)};
			reportValue25 = new string[] {(string)LookupByIndex(8006), (string)LookupByIndex(4174), (string)LookupByIndex(8022), (string)LookupByIndex(93660), (string)LookupByIndex(43046), (string)LookupByIndex(93680), (string)LookupByIndex(6830), (string)LookupByIndex(36488), (string)LookupByIndex(1076)};
			reportValue23 = new string[] {(string)LookupByIndex(39300)};
			reportValue24 = new string[] {(string)LookupByIndex(93704)};
			reportValue26 = new string[] {(string)LookupByIndex(38704)};
			reportValue27 = new string[] {(string)LookupByIndex(35908)};
			reportValue28 = new string[] {(string)LookupByIndex(26316)};
			reportValue29 = new string[] {(string)LookupByIndex(37616)};
			reportValue31 = new string[] {(string)LookupByIndex(36014)};
			reportValue32 = new string[] {(string)LookupByIndex(55408)};
			reportValue33 = new string[] {(string)LookupByIndex(39372)};
			reportValue34 = new string[] {(string)LookupByIndex(93742)};
			reportValue35 = new string[] {(string)LookupByIndex(10988)};
			reportValue36 = new string[] {(string)LookupByIndex(93778)};
			reportValue37 = new string[] {(string)LookupByIndex(86614), (string)LookupByIndex(4174), (string)LookupByIndex(11794), (string)LookupByIndex(48024), (string)LookupByIndex(86614), (string)LookupByIndex(7176), (string)LookupByIndex(37464), (string)LookupByIndex(8810), (string)LookupByIndex(5314), (string)LookupByIndex(59594), (string)LookupByIndex(6710), (string)LookupByIndex(10358), (string)LookupByIndex(6416), (string)LookupByIndex(93802)};
			reportValue38 = new string[] {(string)LookupByIndex(93826)};
			reportValue39 = new string[] {(string)LookupByIndex(93866)};
			// Key 7176 occurs twice in this array, at index 4 and index 7, so the same looked-up
			// name appears at both positions.
			reportValue40 = new string[] {(string)LookupByIndex(93892), (string)LookupByIndex(4174), (string)LookupByIndex(8810), (string)LookupByIndex(42920), (string)LookupByIndex(20554)};
			reportValue41 = new string[] {(string)LookupByIndex(69756), (string)LookupByIndex(4174), (string)LookupByIndex(86696), (string)LookupByIndex(86778), (string)LookupByIndex(93906)};
			reportValue42 = new string[] {(string)LookupByIndex(93926), (string)LookupByIndex(86696), (string)LookupByIndex(4196)};
			reportValue43 = new string[] {(string)LookupByIndex(93946), (string)LookupByIndex(4174), (string)LookupByIndex(22046), (string)LookupByIndex(36620)};
			reportValue44 = new string[] {(string)LookupByIndex(93968), (string)LookupByIndex(4174), (string)LookupByIndex(85612), (string)LookupByIndex(1058)};
			reportValue45 = new string[] {(string)LookupByIndex(94002), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(22046), (string)LookupByIndex(94026), (string)LookupByIndex(94046), (string)LookupByIndex(6694)};
			reportValue46 = new string[] {(string)LookupByIndex(94064)};
			reportValue47 = new string[] {(string)LookupByIndex(70494), (string)LookupByIndex(4174), (string)LookupByIndex(1058), (string)LookupByIndex(6092), (string)LookupByIndex(9834), (string)LookupByIndex(16126), (string)LookupByIndex(5620), (string)LookupByIndex(5018), (string)LookupByIndex(5038), (string)LookupByIndex(5060), (string)LookupByIndex(5082), (string)LookupByIndex(5104), (string)LookupByIndex(5126), (string)LookupByIndex(5148), (string)LookupByIndex(94102), (string)LookupByIndex(94132)};
			reportValue48 = new string[] {(string)LookupByIndex(11936), (string)LookupByIndex(4174), (string)LookupByIndex(6444), (string)LookupByIndex(6092), (string)LookupByIndex(5554), (string)LookupByIndex(6694), (string)LookupByIndex(7176), (string)LookupByIndex(11794), (string)LookupByIndex(11806), (string)LookupByIndex(11822), (string)LookupByIndex(11852), (string)LookupByIndex(8366), (string)LookupByIndex(8350), (string)LookupByIndex(91802)};
			reportValue49 = new string[] {(string)LookupByIndex(12008), (string)LookupByIndex(4174), (string)LookupByIndex(6444), (string)LookupByIndex(1058), (string)LookupByIndex(8810), (string)LookupByIndex(5554), (string)LookupByIndex(6694), (string)LookupByIndex(7176), (string)LookupByIndex(11794), (string)LookupByIndex(11806), (string)LookupByIndex(11822), (string)LookupByIndex(11852), (string)LookupByIndex(11970), (string)LookupByIndex(11956), (string)LookupByIndex(5620), (string)LookupByIndex(3286), (string)LookupByIndex(91802), (string)LookupByIndex(6092)};
			reportValue50 = new string[] {(string)LookupByIndex(94164), (string)LookupByIndex(11794), (string)LookupByIndex(7176), (string)LookupByIndex(9060)};
			reportValue51 = new string[] {(string)LookupByIndex(94186)};
			reportValue52 = new string[] {(string)LookupByIndex(6172), (string)LookupByIndex(4174), (string)LookupByIndex(6196), (string)LookupByIndex(5554), (string)LookupByIndex(7176), (string)LookupByIndex(94218), (string)LookupByIndex(8810), (string)LookupByIndex(7176)};
			reportValue53 = new string[] {(string)LookupByIndex(94236), (string)LookupByIndex(4174), (string)LookupByIndex(6196), (string)LookupByIndex(1058), (string)LookupByIndex(25474), (string)LookupByIndex(27780), (string)LookupByIndex(8810), (string)LookupByIndex(43732), (string)LookupByIndex(6694)};
			reportValue54 = new string[] {(string)LookupByIndex(36172)};
			reportValue55 = new string[] {(string)LookupByIndex(69894)};
			reportValue56 = new string[] {(string)LookupByIndex(39502)};
			reportValue57 = new string[] {(string)LookupByIndex(25356)};
			reportValue58 = new string[] {(string)LookupByIndex(94268)};
			reportValue59 = new string[] {(string)LookupByIndex(59594)};
			// This array is stored in extraArgs rather than a numbered field.
			extraArgs = new string[] {(string)LookupByIndex(94300)};
			reportValue61 = new string[] {(string)LookupByIndex(94328)};
			reportValue62 = new string[] {(string)LookupByIndex(94356)};
			reportValue63 = new string[] {(string)LookupByIndex(18462)};
			reportValue64 = new string[] {(string)LookupByIndex(7258), (string)LookupByIndex(4174), (string)LookupByIndex(6416), (string)LookupByIndex(94374), (string)LookupByIndex(94390), (string)LookupByIndex(94410)};
			reportValue65 = new string[] {(string)LookupByIndex(39050)};
			reportValue66 = new string[] {(string)LookupByIndex(94430)};
			reportValue67 = new string[] {(string)LookupByIndex(37502)};
			reportValue68 = new string[] {(string)LookupByIndex(26378)};
			reportValue69 = new string[] {(string)LookupByIndex(6852), (string)LookupByIndex(4174), (string)LookupByIndex(6864), (string)LookupByIndex(94462), (string)LookupByIndex(6772), (string)LookupByIndex(5018), (string)LookupByIndex(94478), (string)LookupByIndex(94498)};
			reportValue70 = new string[] {(string)LookupByIndex(94510), (string)LookupByIndex(4174), (string)LookupByIndex(6864), (string)LookupByIndex(88544), (string)LookupByIndex(7176)};
			reportValue71 = new string[] {(string)LookupByIndex(39118)};
			reportValue72 = new string[] {(string)LookupByIndex(94536)};
			reportValue73 = new string[] {(string)LookupByIndex(39222)};
			reportValue74 = new string[] {(string)LookupByIndex(25064)};
			reportValue75 = new string[] {(string)LookupByIndex(74330)};
			reportValue76 = new string[] {(string)LookupByIndex(94570), (string)LookupByIndex(94588), (string)LookupByIndex(94610), (string)LookupByIndex(94636)};
			reportValue77 = new string[] {(string)LookupByIndex(94658), (string)LookupByIndex(4174), (string)LookupByIndex(6694), (string)LookupByIndex(94682), (string)LookupByIndex(7176), (string)LookupByIndex(11794), (string)LookupByIndex(85816)};
			reportValue78 = new string[] {(string)LookupByIndex(70334)};
			// Unlike most multi-entry arrays, key 4174 is at index 2 here, not index 1, with 6092
			// placed before it.
			reportValue79 = new string[] {(string)LookupByIndex(37532), (string)LookupByIndex(6092), (string)LookupByIndex(4174), (string)LookupByIndex(39640), (string)LookupByIndex(5554), (string)LookupByIndex(94694), (string)LookupByIndex(94716), (string)LookupByIndex(4086)};
			reportValue80 = new string[] {(string)LookupByIndex(5998)};
			reportValue81 = new string[] {(string)LookupByIndex(70168), (string)LookupByIndex(4174), (string)LookupByIndex(8504), (string)LookupByIndex(87320), (string)LookupByIndex(94730), (string)LookupByIndex(93302), (string)LookupByIndex(93322), (string)LookupByIndex(93342), (string)LookupByIndex(93362), (string)LookupByIndex(93374), (string)LookupByIndex(93386), (string)LookupByIndex(92272), (string)LookupByIndex(93402), (string)LookupByIndex(93466)};
			reportValue82 = new string[] {(string)LookupByIndex(94762)};
			reportValue83 = new string[] {(string)LookupByIndex(94796)};
			reportValue84 = new string[] {(string)LookupByIndex(94822)};
			reportValue85 = new string[] {(string)LookupByIndex(94852)};
			reportValue86 = new string[] {(string)LookupByIndex(37480), (string)LookupByIndex(4174), (string)LookupByIndex(11794), (string)LookupByIndex(8504), (string)LookupByIndex(37464), (string)LookupByIndex(94890)};
			reportValue87 = new string[] {(string)LookupByIndex(39144)};
			reportValue88 = new string[] {(string)LookupByIndex(94912)};
			reportValue89 = new string[] {(string)LookupByIndex(94946)};
			reportValue90 = new string[] {(string)LookupByIndex(94970)};
			reportValue91 = new string[] {(string)LookupByIndex(95000)};
			reportValue92 = new string[] {(string)LookupByIndex(95030)};
			reportValue93 = new string[] {(string)LookupByIndex(95082)};
			reportValue94 = new string[] {(string)LookupByIndex(95134)};
			reportValue95 = new string[] {(string)LookupByIndex(95182)};
			reportValue96 = new string[] {(string)LookupByIndex(95204)};
			reportValue97 = new string[] {(string)LookupByIndex(95234)};
			// These three steps exist only in this build; their table names stand nowhere, so each
			// array holds a single empty name.
			reportValue11 = new string[] {string.Empty};
			reportValue12 = new string[] {string.Empty};
			reportValue30 = new string[] {string.Empty};
			// The retry counter starts at zero for each new report.
			retryCount = 0;
		}
	}
}
