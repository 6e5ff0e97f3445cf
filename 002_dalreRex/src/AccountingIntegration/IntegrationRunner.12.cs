using System.Collections;
using System.Data.SqlServerCe;

namespace AccountingIntegration
{
	partial class IntegrationRunner
	{
		/// <summary>
		/// Builds the runner's working state. Steps run top to bottom, and the object is handed to
		/// Register only as the very last step, after every field below has been assigned.
		/// </summary>
		public IntegrationRunner()
		{
			// RunStartup comes before any field is set here, so whatever it does cannot rely on
			// the connection, list or name arrays that this constructor creates afterwards.
			RunStartup();
			// The compact-database connection is only constructed here, with no connection string
			// and no Open call, so any code that uses it must configure and open it first.
			Connection = new SqlCeConnection();
			// remoteAccess and CommandSetting start as null, so readers of these fields must
			// handle null until something else assigns them.
			remoteAccess = null;
			rootList = new dravoZo.RootList();
			CommandSetting = null;
			// IsReady starts false and nothing in this constructor sets it true, so a reader of
			// this flag sees "not ready" right after construction.
			IsReady = false;
			// An ArrayList is untyped, so each read from items needs a cast, and a wrong element
			// type shows up only at that cast.
			items = new ArrayList();
			// Each slot array is built by looking up numeric keys through GetText and casting each
			// result to string. If GetText returns something that is not a string, the cast throws
			// and construction stops at that line.
			slot09 = new string[] {(string)GetText(92142), (string)GetText(4174), (string)GetText(6444), (string)GetText(81348), (string)GetText(12670), (string)GetText(92166), (string)GetText(36488), (string)GetText(92194)};
			slot10 = new string[] {(string)GetText(92212), (string)GetText(4174), (string)GetText(86696), (string)GetText(4110), (string)GetText(4134), (string)GetText(4162), (string)GetText(4086), (string)GetText(92232), (string)GetText(92262), (string)GetText(92272)};
			// The same key, 92288, appears both first and last in this array. The duplicate is
			// stored twice, and the array length counts both copies (5 entries).
			slot11 = new string[] {(string)GetText(92288), (string)GetText(4174), (string)GetText(4086), (string)GetText(6694), (string)GetText(92288)};
			slot12 = new string[] {(string)GetText(17936)};
			slot13 = new string[] {(string)GetText(2250)};
			// Keys can repeat across arrays. For example, 37464 appears here, in slot15, slot22,
			// slot41 and slot90. Each array gets its own lookup result for that key.
			slot14 = new string[] {(string)GetText(92322), (string)GetText(4174), (string)GetText(37464), (string)GetText(86696), (string)GetText(6694)};
			slot15 = new string[] {(string)GetText(92344), (string)GetText(4174), (string)GetText(37464), (string)GetText(92356), (string)GetText(92372), (string)GetText(92390), (string)GetText(92416), (string)GetText(92444), (string)GetText(16126), (string)GetText(8810), (string)GetText(6416), (string)GetText(6092)};
			slot16 = new string[] {(string)GetText(5910)};
			// This is one of the longest lists, with 44 entries. Any consumer that pairs these
			// names with values by position must supply the same count in the same order.
			slot17 = new string[] {(string)GetText(6158), (string)GetText(4174), (string)GetText(1058), (string)GetText(92472), (string)GetText(36154), (string)GetText(27780), (string)GetText(1076), (string)GetText(16126), (string)GetText(61784), (string)GetText(41890), (string)GetText(41918), (string)GetText(92494), (string)GetText(42282), (string)GetText(36620), (string)GetText(22046), (string)GetText(8810), (string)GetText(6830), (string)GetText(5018), (string)GetText(92514), (string)GetText(92540), (string)GetText(54124), (string)GetText(54146), (string)GetText(92562), (string)GetText(92584), (string)GetText(92606), (string)GetText(92628), (string)GetText(92650), (string)GetText(92672), (string)GetText(92694), (string)GetText(92716), (string)GetText(11970), (string)GetText(11956), (string)GetText(92740), (string)GetText(92770), (string)GetText(92800), (string)GetText(36488), (string)GetText(5354), (string)GetText(5396), (string)GetText(92820), (string)GetText(92848), (string)GetText(92864), (string)GetText(92886), (string)GetText(92920), (string)GetText(92938)};
			slot18 = new string[] {(string)GetText(92960), (string)GetText(20396), (string)GetText(92994), (string)GetText(93010), (string)GetText(93026), (string)GetText(72054), (string)GetText(11048)};
			slot19 = new string[] {(string)GetText(80398), (string)GetText(4174), (string)GetText(1058), (string)GetText(16126), (string)GetText(6694), (string)GetText(5620)};
			slot20 = new string[] {(string)GetText(93048), (string)GetText(4174), (string)GetText(1058), (string)GetText(83336)};
			slot21 = new string[] {(string)GetText(12070)};
			slot22 = new string[] {(string)GetText(93072), (string)GetText(85914), (string)GetText(37464)};
			slot23 = new string[] {(string)GetText(93098)};
			slot24 = new string[] {(string)GetText(25302), (string)GetText(4174), (string)GetText(1058), (string)GetText(93122), (string)GetText(25474), (string)GetText(22046), (string)GetText(3318), (string)GetText(6694), (string)GetText(16126)};
			slot25 = new string[] {(string)GetText(25332), (string)GetText(4174), (string)GetText(1058), (string)GetText(16126), (string)GetText(5620), (string)GetText(9834), (string)GetText(5018)};
			// Key 69728 appears at both index 0 and index 4, so this 5-entry array holds only 4
			// distinct keys.
			slot26 = new string[] {(string)GetText(69728), (string)GetText(4174), (string)GetText(1058), (string)GetText(6694), (string)GetText(69728)};
			// slot27 has 50 entries, the largest here. Its run of keys from 93302 through 93402
			// reappears in the same order in slot85.
			slot27 = new string[] {(string)GetText(6082), (string)GetText(4174), (string)GetText(6092), (string)GetText(93148), (string)GetText(42890), (string)GetText(93162), (string)GetText(8366), (string)GetText(8350), (string)GetText(42246), (string)GetText(93182), (string)GetText(36640), (string)GetText(93200), (string)GetText(93230), (string)GetText(1076), (string)GetText(60248), (string)GetText(60292), (string)GetText(60336), (string)GetText(16126), (string)GetText(61784), (string)GetText(93266), (string)GetText(49540), (string)GetText(49562), (string)GetText(93290), (string)GetText(93302), (string)GetText(93322), (string)GetText(93342), (string)GetText(93362), (string)GetText(93374), (string)GetText(93386), (string)GetText(92272), (string)GetText(93402), (string)GetText(93412), (string)GetText(54124), (string)GetText(54146), (string)GetText(92562), (string)GetText(92584), (string)GetText(93426), (string)GetText(93448), (string)GetText(93466), (string)GetText(93492), (string)GetText(5018), (string)GetText(93508), (string)GetText(6830), (string)GetText(7176), (string)GetText(93526), (string)GetText(93550), (string)GetText(93568), (string)GetText(93590), (string)GetText(17388), (string)GetText(93632)};
			slot28 = new string[] {(string)GetText(8006), (string)GetText(4174), (string)GetText(8022), (string)GetText(93660), (string)GetText(43046), (string)GetText(93680), (string)GetText(6830), (string)GetText(36488), (string)GetText(1076)};
			slot29 = new string[] {(string)GetText(39300)};
			slot30 = new string[] {(string)GetText(93704)};
			slot31 = new string[] {(string)GetText(38704)};
			slot32 = new string[] {(string)GetText(35908)};
			slot33 = new string[] {(string)GetText(26316)};
			slot34 = new string[] {(string)GetText(37616)};
			slot35 = new string[] {(string)GetText(36014)};
			slot36 = new string[] {(string)GetText(55408)};
			slot37 = new string[] {(string)GetText(39372)};
			slot38 = new string[] {(string)GetText(93742)};
			slot39 = new string[] {(string)GetText(10988)};
			slot40 = new string[] {(string)GetText(93778)};
			slot41 = new string[] {(string)GetText(86614), (string)GetText(4174), (string)GetText(11794), (string)GetText(48024), (string)GetText(86614), (string)GetText(7176), (string)GetText(37464), (string)GetText(8810), (string)GetText(5314), (string)GetText(59594), (string)GetText(6710), (string)GetText(10358), (string)GetText(6416), (string)GetText(93802)};
			slot42 = new string[] {(string)GetText(93826)};
			slot43 = new string[] {(string)GetText(93866)};
			// Key 7176 occurs twice in this array, at index 4 and index 7, so the same looked-up
			// name appears at both positions.
			slot44 = new string[] {(string)GetText(93892), (string)GetText(4174), (string)GetText(8810), (string)GetText(42920), (string)GetText(20554)};
			slot45 = new string[] {(string)GetText(69756), (string)GetText(4174), (string)GetText(86696), (string)GetText(86778), (string)GetText(93906)};
			slot46 = new string[] {(string)GetText(93926), (string)GetText(86696), (string)GetText(4196)};
			slot47 = new string[] {(string)GetText(93946), (string)GetText(4174), (string)GetText(22046), (string)GetText(36620)};
			slot48 = new string[] {(string)GetText(93968), (string)GetText(4174), (string)GetText(85612), (string)GetText(1058)};
			slot49 = new string[] {(string)GetText(94002), (string)GetText(4174), (string)GetText(1058), (string)GetText(22046), (string)GetText(94026), (string)GetText(94046), (string)GetText(6694)};
			slot50 = new string[] {(string)GetText(94064)};
			slot51 = new string[] {(string)GetText(70494), (string)GetText(4174), (string)GetText(1058), (string)GetText(6092), (string)GetText(9834), (string)GetText(16126), (string)GetText(5620), (string)GetText(5018), (string)GetText(5038), (string)GetText(5060), (string)GetText(5082), (string)GetText(5104), (string)GetText(5126), (string)GetText(5148), (string)GetText(94102), (string)GetText(94132)};
			slot52 = new string[] {(string)GetText(11936), (string)GetText(4174), (string)GetText(6444), (string)GetText(6092), (string)GetText(5554), (string)GetText(6694), (string)GetText(7176), (string)GetText(11794), (string)GetText(11806), (string)GetText(11822), (string)GetText(11852), (string)GetText(8366), (string)GetText(8350), (string)GetText(91802)};
			slot53 = new string[] {(string)GetText(12008), (string)GetText(4174), (string)GetText(6444), (string)GetText(1058), (string)GetText(8810), (string)GetText(5554), (string)GetText(6694), (string)GetText(7176), (string)GetText(11794), (string)GetText(11806), (string)GetText(11822), (string)GetText(11852), (string)GetText(11970), (string)GetText(11956), (string)GetText(5620), (string)GetText(3286), (string)GetText(91802), (string)GetText(6092)};
			slot54 = new string[] {(string)GetText(94164), (string)GetText(11794), (string)GetText(7176), (string)GetText(9060)};
			slot55 = new string[] {(string)GetText(94186)};
			slot56 = new string[] {(string)GetText(6172), (string)GetText(4174), (string)GetText(6196), (string)GetText(5554), (string)GetText(7176), (string)GetText(94218), (string)GetText(8810), (string)GetText(7176)};
			slot57 = new string[] {(string)GetText(94236), (string)GetText(4174), (string)GetText(6196), (string)GetText(1058), (string)GetText(25474), (string)GetText(27780), (string)GetText(8810), (string)GetText(43732), (string)GetText(6694)};
			slot58 = new string[] {(string)GetText(36172)};
			slot59 = new string[] {(string)GetText(69894)};
			slot60 = new string[] {(string)GetText(39502)};
			slot61 = new string[] {(string)GetText(25356)};
			slot62 = new string[] {(string)GetText(94268)};
			slot63 = new string[] {(string)GetText(59594)};
			// This array is stored in Arguments rather than a numbered field, so slot64 is never
			// assigned here and the slot numbering skips from 63 to 65.
			Arguments = new string[] {(string)GetText(94300)};
			slot65 = new string[] {(string)GetText(94328)};
			slot66 = new string[] {(string)GetText(94356)};
			slot67 = new string[] {(string)GetText(18462)};
			slot68 = new string[] {(string)GetText(7258), (string)GetText(4174), (string)GetText(6416), (string)GetText(94374), (string)GetText(94390), (string)GetText(94410)};
			slot69 = new string[] {(string)GetText(39050)};
			slot70 = new string[] {(string)GetText(94430)};
			slot71 = new string[] {(string)GetText(37502)};
			slot72 = new string[] {(string)GetText(26378)};
			slot73 = new string[] {(string)GetText(6852), (string)GetText(4174), (string)GetText(6864), (string)GetText(94462), (string)GetText(6772), (string)GetText(5018), (string)GetText(94478), (string)GetText(94498)};
			slot74 = new string[] {(string)GetText(94510), (string)GetText(4174), (string)GetText(6864), (string)GetText(88544), (string)GetText(7176)};
			slot75 = new string[] {(string)GetText(39118)};
			slot76 = new string[] {(string)GetText(94536)};
			slot77 = new string[] {(string)GetText(39222)};
			slot78 = new string[] {(string)GetText(25064)};
			slot79 = new string[] {(string)GetText(74330)};
			slot80 = new string[] {(string)GetText(94570), (string)GetText(94588), (string)GetText(94610), (string)GetText(94636)};
			slot81 = new string[] {(string)GetText(94658), (string)GetText(4174), (string)GetText(6694), (string)GetText(94682), (string)GetText(7176), (string)GetText(11794), (string)GetText(85816)};
			slot82 = new string[] {(string)GetText(70334)};
			// Unlike most multi-entry arrays, key 4174 is at index 2 here, not index 1, with 6092
			// placed before it.
			slot83 = new string[] {(string)GetText(37532), (string)GetText(6092), (string)GetText(4174), (string)GetText(39640), (string)GetText(5554), (string)GetText(94694), (string)GetText(94716), (string)GetText(4086)};
			slot84 = new string[] {(string)GetText(5998)};
			slot85 = new string[] {(string)GetText(70168), (string)GetText(4174), (string)GetText(8504), (string)GetText(87320), (string)GetText(94730), (string)GetText(93302), (string)GetText(93322), (string)GetText(93342), (string)GetText(93362), (string)GetText(93374), (string)GetText(93386), (string)GetText(92272), (string)GetText(93402), (string)GetText(93466)};
			slot86 = new string[] {(string)GetText(94762)};
			slot87 = new string[] {(string)GetText(94796)};
			slot88 = new string[] {(string)GetText(94822)};
			slot89 = new string[] {(string)GetText(94852)};
			slot90 = new string[] {(string)GetText(37480), (string)GetText(4174), (string)GetText(11794), (string)GetText(8504), (string)GetText(37464), (string)GetText(94890)};
			slot91 = new string[] {(string)GetText(39144)};
			slot92 = new string[] {(string)GetText(94912)};
			slot93 = new string[] {(string)GetText(94946)};
			slot94 = new string[] {(string)GetText(94970)};
			slot95 = new string[] {(string)GetText(95000)};
			slot96 = new string[] {(string)GetText(95030)};
			slot97 = new string[] {(string)GetText(95082)};
			slot98 = new string[] {(string)GetText(95134)};
			slot99 = new string[] {(string)GetText(95182)};
			slot100 = new string[] {(string)GetText(95204)};
			slot101 = new string[] {(string)GetText(95234)};
			// The pending-row counter starts at zero, so counting begins fresh for each new
			// runner.
			pendingRows = 0;
			// Register receives this object only after all fields are assigned, so code reached
			// through it sees a fully initialized runner.
			Register(this);
		}
	}
}
