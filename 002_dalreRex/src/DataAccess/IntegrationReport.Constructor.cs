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
			PendingRecord = null;
			// No transaction is open right after construction.
			IsEnabled = false;
			// An ArrayList is untyped, so each read from OutputWriter needs a cast, and a wrong element
			// type shows up only at that cast.
			OutputWriter = new ArrayList();
			// Each slot array is built by looking up numeric keys through GetText and casting each
			// result to string. If GetText returns something that is not a string, the cast throws
			// and construction stops at that line.
			reportValue03 = new string[] {(string)GetText(92142), (string)GetText(4174), (string)GetText(6444), (string)GetText(81348), (string)GetText(12670), (string)GetText(92166), (string)GetText(36488), (string)GetText(92194)};
			reportValue04 = new string[] {(string)GetText(92212), (string)GetText(4174), (string)GetText(86696), (string)GetText(4110), (string)GetText(4134), (string)GetText(4162), (string)GetText(4086), (string)GetText(92232), (string)GetText(92262), (string)GetText(92272)};
			// The same key, 92288, appears both first and last in this array. The duplicate is
			// stored twice, and the array length counts both copies (5 entries).
			reportValue05 = new string[] {(string)GetText(92288), (string)GetText(4174), (string)GetText(4086), (string)GetText(6694), (string)GetText(92288)};
			reportValue06 = new string[] {(string)GetText(17936)};
			reportValue07 = new string[] {(string)GetText(2250)};
			// Keys can repeat across arrays. For example, 37464 appears here, in reportValue09, reportValue18,
			// reportValue37 and reportValue86. Each array gets its own lookup result for that key.
			reportValue08 = new string[] {(string)GetText(92322), (string)GetText(4174), (string)GetText(37464), (string)GetText(86696), (string)GetText(6694)};
			reportValue09 = new string[] {(string)GetText(92344), (string)GetText(4174), (string)GetText(37464), (string)GetText(92356), (string)GetText(92372), (string)GetText(92390), (string)GetText(92416), (string)GetText(92444), (string)GetText(16126), (string)GetText(8810), (string)GetText(6416), (string)GetText(6092)};
			reportValue10 = new string[] {(string)GetText(5910)};
			// This is one of the longest lists, with 44 entries. Any consumer that pairs these
			// names with values by position must supply the same count in the same order.
			reportValue13 = new string[] {(string)GetText(6158), (string)GetText(4174), (string)GetText(1058), (string)GetText(92472), (string)GetText(36154), (string)GetText(27780), (string)GetText(1076), (string)GetText(16126), (string)GetText(61784), (string)GetText(41890), (string)GetText(41918), (string)GetText(92494), (string)GetText(42282), (string)GetText(36620), (string)GetText(22046), (string)GetText(8810), (string)GetText(6830), (string)GetText(5018), (string)GetText(92514), (string)GetText(92540), (string)GetText(54124), (string)GetText(54146), (string)GetText(92562), (string)GetText(92584), (string)GetText(92606), (string)GetText(92628), (string)GetText(92650), (string)GetText(92672), (string)GetText(92694), (string)GetText(92716), (string)GetText(11970), (string)GetText(11956), (string)GetText(92740), (string)GetText(92770), (string)GetText(92800), (string)GetText(36488), (string)GetText(5354), (string)GetText(5396), (string)GetText(92820), (string)GetText(92848), (string)GetText(92864), (string)GetText(92886), (string)GetText(92920), (string)GetText(92938)};
			reportValue14 = new string[] {(string)GetText(92960), (string)GetText(20396), (string)GetText(92994), (string)GetText(93010), (string)GetText(93026), (string)GetText(72054), (string)GetText(11048)};
			reportValue15 = new string[] {(string)GetText(80398), (string)GetText(4174), (string)GetText(1058), (string)GetText(16126), (string)GetText(6694), (string)GetText(5620)};
			reportValue16 = new string[] {(string)GetText(93048), (string)GetText(4174), (string)GetText(1058), (string)GetText(83336)};
			reportValue17 = new string[] {(string)GetText(12070)};
			reportValue18 = new string[] {(string)GetText(93072), (string)GetText(85914), (string)GetText(37464)};
			reportValue19 = new string[] {(string)GetText(93098)};
			reportValue20 = new string[] {(string)GetText(25302), (string)GetText(4174), (string)GetText(1058), (string)GetText(93122), (string)GetText(25474), (string)GetText(22046), (string)GetText(3318), (string)GetText(6694), (string)GetText(16126)};
			reportValue21 = new string[] {(string)GetText(25332), (string)GetText(4174), (string)GetText(1058), (string)GetText(16126), (string)GetText(5620), (string)GetText(9834), (string)GetText(5018)};
			// Key 69728 appears at both index 0 and index 4, so this 5-entry array holds only 4
			// distinct keys.
			reportValue22 = new string[] {(string)GetText(69728), (string)GetText(4174), (string)GetText(1058), (string)GetText(6694), (string)GetText(69728)};
			// LastResult has 50 entries, the largest here. Its run of keys from 93302 through 93402
			// reappears in the same order in reportValue81.
			LastResult = new string[] {(string)GetText(6082), (string)GetText(4174), (string)GetText(6092), (string)GetText(93148), (string)GetText(42890), (string)GetText(93162), (string)GetText(8366), (string)GetText(8350), (string)GetText(42246), (string)GetText(93182), (string)GetText(36640), (string)GetText(93200), (string)GetText(93230), (string)GetText(1076), (string)GetText(60248), (string)GetText(60292), (string)GetText(60336), (string)GetText(16126), (string)GetText(61784), (string)GetText(93266), (string)GetText(49540), (string)GetText(49562), (string)GetText(93290), (string)GetText(93302), (string)GetText(93322), (string)GetText(93342), (string)GetText(93362), (string)GetText(93374), (string)GetText(93386), (string)GetText(92272), (string)GetText(93402), (string)GetText(93412), (string)GetText(54124), (string)GetText(54146), (string)GetText(92562), (string)GetText(92584), (string)GetText(93426), (string)GetText(93448), (string)GetText(93466), (string)GetText(93492), (string)GetText(5018), (string)GetText(93508), (string)GetText(6830), (string)GetText(7176), (string)GetText(93526), (string)GetText(93550), (string)GetText(93568), (string)GetText(93590), (string)GetText(17388), (string)GetText(93632)};
			reportValue25 = new string[] {(string)GetText(8006), (string)GetText(4174), (string)GetText(8022), (string)GetText(93660), (string)GetText(43046), (string)GetText(93680), (string)GetText(6830), (string)GetText(36488), (string)GetText(1076)};
			reportValue23 = new string[] {(string)GetText(39300)};
			reportValue24 = new string[] {(string)GetText(93704)};
			reportValue26 = new string[] {(string)GetText(38704)};
			reportValue27 = new string[] {(string)GetText(35908)};
			reportValue28 = new string[] {(string)GetText(26316)};
			reportValue29 = new string[] {(string)GetText(37616)};
			reportValue31 = new string[] {(string)GetText(36014)};
			reportValue32 = new string[] {(string)GetText(55408)};
			reportValue33 = new string[] {(string)GetText(39372)};
			reportValue34 = new string[] {(string)GetText(93742)};
			reportValue35 = new string[] {(string)GetText(10988)};
			reportValue36 = new string[] {(string)GetText(93778)};
			reportValue37 = new string[] {(string)GetText(86614), (string)GetText(4174), (string)GetText(11794), (string)GetText(48024), (string)GetText(86614), (string)GetText(7176), (string)GetText(37464), (string)GetText(8810), (string)GetText(5314), (string)GetText(59594), (string)GetText(6710), (string)GetText(10358), (string)GetText(6416), (string)GetText(93802)};
			reportValue38 = new string[] {(string)GetText(93826)};
			reportValue39 = new string[] {(string)GetText(93866)};
			// Key 7176 occurs twice in this array, at index 4 and index 7, so the same looked-up
			// name appears at both positions.
			reportValue40 = new string[] {(string)GetText(93892), (string)GetText(4174), (string)GetText(8810), (string)GetText(42920), (string)GetText(20554)};
			reportValue41 = new string[] {(string)GetText(69756), (string)GetText(4174), (string)GetText(86696), (string)GetText(86778), (string)GetText(93906)};
			reportValue42 = new string[] {(string)GetText(93926), (string)GetText(86696), (string)GetText(4196)};
			reportValue43 = new string[] {(string)GetText(93946), (string)GetText(4174), (string)GetText(22046), (string)GetText(36620)};
			reportValue44 = new string[] {(string)GetText(93968), (string)GetText(4174), (string)GetText(85612), (string)GetText(1058)};
			reportValue45 = new string[] {(string)GetText(94002), (string)GetText(4174), (string)GetText(1058), (string)GetText(22046), (string)GetText(94026), (string)GetText(94046), (string)GetText(6694)};
			reportValue46 = new string[] {(string)GetText(94064)};
			reportValue47 = new string[] {(string)GetText(70494), (string)GetText(4174), (string)GetText(1058), (string)GetText(6092), (string)GetText(9834), (string)GetText(16126), (string)GetText(5620), (string)GetText(5018), (string)GetText(5038), (string)GetText(5060), (string)GetText(5082), (string)GetText(5104), (string)GetText(5126), (string)GetText(5148), (string)GetText(94102), (string)GetText(94132)};
			reportValue48 = new string[] {(string)GetText(11936), (string)GetText(4174), (string)GetText(6444), (string)GetText(6092), (string)GetText(5554), (string)GetText(6694), (string)GetText(7176), (string)GetText(11794), (string)GetText(11806), (string)GetText(11822), (string)GetText(11852), (string)GetText(8366), (string)GetText(8350), (string)GetText(91802)};
			reportValue49 = new string[] {(string)GetText(12008), (string)GetText(4174), (string)GetText(6444), (string)GetText(1058), (string)GetText(8810), (string)GetText(5554), (string)GetText(6694), (string)GetText(7176), (string)GetText(11794), (string)GetText(11806), (string)GetText(11822), (string)GetText(11852), (string)GetText(11970), (string)GetText(11956), (string)GetText(5620), (string)GetText(3286), (string)GetText(91802), (string)GetText(6092)};
			reportValue50 = new string[] {(string)GetText(94164), (string)GetText(11794), (string)GetText(7176), (string)GetText(9060)};
			reportValue51 = new string[] {(string)GetText(94186)};
			reportValue52 = new string[] {(string)GetText(6172), (string)GetText(4174), (string)GetText(6196), (string)GetText(5554), (string)GetText(7176), (string)GetText(94218), (string)GetText(8810), (string)GetText(7176)};
			reportValue53 = new string[] {(string)GetText(94236), (string)GetText(4174), (string)GetText(6196), (string)GetText(1058), (string)GetText(25474), (string)GetText(27780), (string)GetText(8810), (string)GetText(43732), (string)GetText(6694)};
			reportValue54 = new string[] {(string)GetText(36172)};
			reportValue55 = new string[] {(string)GetText(69894)};
			reportValue56 = new string[] {(string)GetText(39502)};
			reportValue57 = new string[] {(string)GetText(25356)};
			reportValue58 = new string[] {(string)GetText(94268)};
			reportValue59 = new string[] {(string)GetText(59594)};
			// This array is stored in extraArgs rather than a numbered field.
			extraArgs = new string[] {(string)GetText(94300)};
			reportValue61 = new string[] {(string)GetText(94328)};
			reportValue62 = new string[] {(string)GetText(94356)};
			reportValue63 = new string[] {(string)GetText(18462)};
			reportValue64 = new string[] {(string)GetText(7258), (string)GetText(4174), (string)GetText(6416), (string)GetText(94374), (string)GetText(94390), (string)GetText(94410)};
			reportValue65 = new string[] {(string)GetText(39050)};
			reportValue66 = new string[] {(string)GetText(94430)};
			reportValue67 = new string[] {(string)GetText(37502)};
			reportValue68 = new string[] {(string)GetText(26378)};
			reportValue69 = new string[] {(string)GetText(6852), (string)GetText(4174), (string)GetText(6864), (string)GetText(94462), (string)GetText(6772), (string)GetText(5018), (string)GetText(94478), (string)GetText(94498)};
			reportValue70 = new string[] {(string)GetText(94510), (string)GetText(4174), (string)GetText(6864), (string)GetText(88544), (string)GetText(7176)};
			reportValue71 = new string[] {(string)GetText(39118)};
			reportValue72 = new string[] {(string)GetText(94536)};
			reportValue73 = new string[] {(string)GetText(39222)};
			reportValue74 = new string[] {(string)GetText(25064)};
			reportValue75 = new string[] {(string)GetText(74330)};
			reportValue76 = new string[] {(string)GetText(94570), (string)GetText(94588), (string)GetText(94610), (string)GetText(94636)};
			reportValue77 = new string[] {(string)GetText(94658), (string)GetText(4174), (string)GetText(6694), (string)GetText(94682), (string)GetText(7176), (string)GetText(11794), (string)GetText(85816)};
			reportValue78 = new string[] {(string)GetText(70334)};
			// Unlike most multi-entry arrays, key 4174 is at index 2 here, not index 1, with 6092
			// placed before it.
			reportValue79 = new string[] {(string)GetText(37532), (string)GetText(6092), (string)GetText(4174), (string)GetText(39640), (string)GetText(5554), (string)GetText(94694), (string)GetText(94716), (string)GetText(4086)};
			reportValue80 = new string[] {(string)GetText(5998)};
			reportValue81 = new string[] {(string)GetText(70168), (string)GetText(4174), (string)GetText(8504), (string)GetText(87320), (string)GetText(94730), (string)GetText(93302), (string)GetText(93322), (string)GetText(93342), (string)GetText(93362), (string)GetText(93374), (string)GetText(93386), (string)GetText(92272), (string)GetText(93402), (string)GetText(93466)};
			reportValue82 = new string[] {(string)GetText(94762)};
			reportValue83 = new string[] {(string)GetText(94796)};
			reportValue84 = new string[] {(string)GetText(94822)};
			reportValue85 = new string[] {(string)GetText(94852)};
			reportValue86 = new string[] {(string)GetText(37480), (string)GetText(4174), (string)GetText(11794), (string)GetText(8504), (string)GetText(37464), (string)GetText(94890)};
			reportValue87 = new string[] {(string)GetText(39144)};
			reportValue88 = new string[] {(string)GetText(94912)};
			reportValue89 = new string[] {(string)GetText(94946)};
			reportValue90 = new string[] {(string)GetText(94970)};
			reportValue91 = new string[] {(string)GetText(95000)};
			reportValue92 = new string[] {(string)GetText(95030)};
			reportValue93 = new string[] {(string)GetText(95082)};
			reportValue94 = new string[] {(string)GetText(95134)};
			reportValue95 = new string[] {(string)GetText(95182)};
			reportValue96 = new string[] {(string)GetText(95204)};
			reportValue97 = new string[] {(string)GetText(95234)};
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
