using System.Collections;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace mJRwogmGxMYaoTs3ra
{
	internal partial class L4ddtlordHrUIDJWI4
	{
		/// <summary>
		/// NoInlining keeps this constructor as its own call frame instead of merging it into
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public L4ddtlordHrUIDJWI4()
		{
			// Bootstrap runs before any field is assigned and before the first GetText lookup.
			// Anything it reads on this instance still holds default values at that point.
			Bootstrap();
			// A new connection object is created with no connection string set. It is constructed
			// here but not opened.
			CeConnection = new SqlCeConnection();
			// Left null by this constructor. Any code that reads it must handle null.
			RemoteDataAccess = null;
			// A fresh, separate RootList for each instance.
			RootCodes = new dravoZo.RootList();
			// Also left null here, along with RemoteDataAccess. Both must be assigned before use.
			Credentials = null;
			// The flag starts false for every new instance.
			ActiveFlag = false;
			// Starts as an empty list with count zero.
			Slot008 = new ArrayList();
			// Each element is the GetText result for that key, cast to string. The arrays are
			// built by position, so element order follows the key order written here. If GetText
			// returns a non-string, the cast throws InvalidCastException and construction stops
			// before RegisterInstance. A null result passes through the cast as a null element.
			Slot009 = new string[]
			{
				(string)GetText(92142),
				(string)GetText(4174),
				(string)GetText(6444),
				(string)GetText(81348),
				(string)GetText(12670),
				(string)GetText(92166),
				(string)GetText(36488),
				(string)GetText(92194)
			};
			// Key 4174 sits at index 1 in most of these tables. Since elements are positional,
			// keep it at index 1 when inserting or removing keys.
			Slot010 = new string[]
			{
				(string)GetText(92212),
				(string)GetText(4174),
				(string)GetText(86696),
				(string)GetText(4110),
				(string)GetText(4134),
				(string)GetText(4162),
				(string)GetText(4086),
				(string)GetText(92232),
				(string)GetText(92262),
				(string)GetText(92272)
			};
			// Key 92288 is used at index 0 and again at index 4, so this five-element array holds
			// that entry twice. Removing one copy shifts or shortens the array.
			Slot011 = new string[]
			{
				(string)GetText(92288),
				(string)GetText(4174),
				(string)GetText(4086),
				(string)GetText(6694),
				(string)GetText(92288)
			};
			// Single-entry tables such as this one have length 1. Index 0 is their only valid
			// position.
			Slot012 = new string[]
			{
				(string)GetText(17936)
			};
			Slot013 = new string[]
			{
				(string)GetText(2250)
			};
			Slot014 = new string[]
			{
				(string)GetText(92322),
				(string)GetText(4174),
				(string)GetText(37464),
				(string)GetText(86696),
				(string)GetText(6694)
			};
			Slot015 = new string[]
			{
				(string)GetText(92344),
				(string)GetText(4174),
				(string)GetText(37464),
				(string)GetText(92356),
				(string)GetText(92372),
				(string)GetText(92390),
				(string)GetText(92416),
				(string)GetText(92444),
				(string)GetText(16126),
				(string)GetText(8810),
				(string)GetText(6416),
				(string)GetText(6092)
			};
			Slot016 = new string[]
			{
				(string)GetText(5910)
			};
			// This table has forty-four entries. Key 16126 is at index 7 and key 8810 is at index
			// 15.
			Slot017 = new string[]
			{
				(string)GetText(6158),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(92472),
				(string)GetText(36154),
				(string)GetText(27780),
				(string)GetText(1076),
				(string)GetText(16126),
				(string)GetText(61784),
				(string)GetText(41890),
				(string)GetText(41918),
				(string)GetText(92494),
				(string)GetText(42282),
				(string)GetText(36620),
				(string)GetText(22046),
				(string)GetText(8810),
				(string)GetText(6830),
				(string)GetText(5018),
				(string)GetText(92514),
				(string)GetText(92540),
				(string)GetText(54124),
				(string)GetText(54146),
				(string)GetText(92562),
				(string)GetText(92584),
				(string)GetText(92606),
				(string)GetText(92628),
				(string)GetText(92650),
				(string)GetText(92672),
				(string)GetText(92694),
				(string)GetText(92716),
				(string)GetText(11970),
				(string)GetText(11956),
				(string)GetText(92740),
				(string)GetText(92770),
				(string)GetText(92800),
				(string)GetText(36488),
				(string)GetText(5354),
				(string)GetText(5396),
				(string)GetText(92820),
				(string)GetText(92848),
				(string)GetText(92864),
				(string)GetText(92886),
				(string)GetText(92920),
				(string)GetText(92938)
			};
			// This table has no 4174 entry either. All seven keys are distinct.
			Slot018 = new string[]
			{
				(string)GetText(92960),
				(string)GetText(20396),
				(string)GetText(92994),
				(string)GetText(93010),
				(string)GetText(93026),
				(string)GetText(72054),
				(string)GetText(11048)
			};
			Slot019 = new string[]
			{
				(string)GetText(80398),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(16126),
				(string)GetText(6694),
				(string)GetText(5620)
			};
			Slot020 = new string[]
			{
				(string)GetText(93048),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(83336)
			};
			Slot021 = new string[]
			{
				(string)GetText(12070)
			};
			// This table has no 4174 entry. Its three keys start directly at index 0.
			Slot022 = new string[]
			{
				(string)GetText(93072),
				(string)GetText(85914),
				(string)GetText(37464)
			};
			Slot023 = new string[]
			{
				(string)GetText(93098)
			};
			Slot024 = new string[]
			{
				(string)GetText(25302),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(93122),
				(string)GetText(25474),
				(string)GetText(22046),
				(string)GetText(3318),
				(string)GetText(6694),
				(string)GetText(16126)
			};
			Slot025 = new string[]
			{
				(string)GetText(25332),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(16126),
				(string)GetText(5620),
				(string)GetText(9834),
				(string)GetText(5018)
			};
			// Key 69728 appears at index 0 and index 4, the same repeat pattern as Slot011.
			Slot026 = new string[]
			{
				(string)GetText(69728),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(6694),
				(string)GetText(69728)
			};
			// This is the largest table, with fifty entries. It shares keys 54124, 54146, 92562
			// and 92584 with Slot017, in the same relative order.
			SharedSlot = new string[]
			{
				(string)GetText(6082),
				(string)GetText(4174),
				(string)GetText(6092),
				(string)GetText(93148),
				(string)GetText(42890),
				(string)GetText(93162),
				(string)GetText(8366),
				(string)GetText(8350),
				(string)GetText(42246),
				(string)GetText(93182),
				(string)GetText(36640),
				(string)GetText(93200),
				(string)GetText(93230),
				(string)GetText(1076),
				(string)GetText(60248),
				(string)GetText(60292),
				(string)GetText(60336),
				(string)GetText(16126),
				(string)GetText(61784),
				(string)GetText(93266),
				(string)GetText(49540),
				(string)GetText(49562),
				(string)GetText(93290),
				(string)GetText(93302),
				(string)GetText(93322),
				(string)GetText(93342),
				(string)GetText(93362),
				(string)GetText(93374),
				(string)GetText(93386),
				(string)GetText(92272),
				(string)GetText(93402),
				(string)GetText(93412),
				(string)GetText(54124),
				(string)GetText(54146),
				(string)GetText(92562),
				(string)GetText(92584),
				(string)GetText(93426),
				(string)GetText(93448),
				(string)GetText(93466),
				(string)GetText(93492),
				(string)GetText(5018),
				(string)GetText(93508),
				(string)GetText(6830),
				(string)GetText(7176),
				(string)GetText(93526),
				(string)GetText(93550),
				(string)GetText(93568),
				(string)GetText(93590),
				(string)GetText(17388),
				(string)GetText(93632)
			};
			Slot028 = new string[]
			{
				(string)GetText(8006),
				(string)GetText(4174),
				(string)GetText(8022),
				(string)GetText(93660),
				(string)GetText(43046),
				(string)GetText(93680),
				(string)GetText(6830),
				(string)GetText(36488),
				(string)GetText(1076)
			};
			Slot029 = new string[]
			{
				(string)GetText(39300)
			};
			Slot030 = new string[]
			{
				(string)GetText(93704)
			};
			Slot031 = new string[]
			{
				(string)GetText(38704)
			};
			Slot032 = new string[]
			{
				(string)GetText(35908)
			};
			Slot033 = new string[]
			{
				(string)GetText(26316)
			};
			Slot034 = new string[]
			{
				(string)GetText(37616)
			};
			Slot035 = new string[]
			{
				(string)GetText(36014)
			};
			Slot036 = new string[]
			{
				(string)GetText(55408)
			};
			Slot037 = new string[]
			{
				(string)GetText(39372)
			};
			Slot038 = new string[]
			{
				(string)GetText(93742)
			};
			Slot039 = new string[]
			{
				(string)GetText(10988)
			};
			Slot040 = new string[]
			{
				(string)GetText(93778)
			};
			// Key 86614 appears at index 0 and index 4 of this fourteen-element array.
			Slot041 = new string[]
			{
				(string)GetText(86614),
				(string)GetText(4174),
				(string)GetText(11794),
				(string)GetText(48024),
				(string)GetText(86614),
				(string)GetText(7176),
				(string)GetText(37464),
				(string)GetText(8810),
				(string)GetText(5314),
				(string)GetText(59594),
				(string)GetText(6710),
				(string)GetText(10358),
				(string)GetText(6416),
				(string)GetText(93802)
			};
			Slot042 = new string[]
			{
				(string)GetText(93826)
			};
			Slot043 = new string[]
			{
				(string)GetText(93866)
			};
			Slot044 = new string[]
			{
				(string)GetText(93892),
				(string)GetText(4174),
				(string)GetText(8810),
				(string)GetText(42920),
				(string)GetText(20554)
			};
			Slot045 = new string[]
			{
				(string)GetText(69756),
				(string)GetText(4174),
				(string)GetText(86696),
				(string)GetText(86778),
				(string)GetText(93906)
			};
			// This table also lacks 4174, with key 86696 at index 1.
			Slot046 = new string[]
			{
				(string)GetText(93926),
				(string)GetText(86696),
				(string)GetText(4196)
			};
			Slot047 = new string[]
			{
				(string)GetText(93946),
				(string)GetText(4174),
				(string)GetText(22046),
				(string)GetText(36620)
			};
			Slot048 = new string[]
			{
				(string)GetText(93968),
				(string)GetText(4174),
				(string)GetText(85612),
				(string)GetText(1058)
			};
			Slot049 = new string[]
			{
				(string)GetText(94002),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(22046),
				(string)GetText(94026),
				(string)GetText(94046),
				(string)GetText(6694)
			};
			Slot050 = new string[]
			{
				(string)GetText(94064)
			};
			Slot051 = new string[]
			{
				(string)GetText(70494),
				(string)GetText(4174),
				(string)GetText(1058),
				(string)GetText(6092),
				(string)GetText(9834),
				(string)GetText(16126),
				(string)GetText(5620),
				(string)GetText(5018),
				(string)GetText(5038),
				(string)GetText(5060),
				(string)GetText(5082),
				(string)GetText(5104),
				(string)GetText(5126),
				(string)GetText(5148),
				(string)GetText(94102),
				(string)GetText(94132)
			};
			Slot052 = new string[]
			{
				(string)GetText(11936),
				(string)GetText(4174),
				(string)GetText(6444),
				(string)GetText(6092),
				(string)GetText(5554),
				(string)GetText(6694),
				(string)GetText(7176),
				(string)GetText(11794),
				(string)GetText(11806),
				(string)GetText(11822),
				(string)GetText(11852),
				(string)GetText(8366),
				(string)GetText(8350),
				(string)GetText(91802)
			};
			// This table repeats the 11794, 11806, 11822, 11852 run from Slot052, but with key
			// 1058 and key 8810 inserted ahead of it. The indexes therefore differ between the two
			// tables.
			Slot053 = new string[]
			{
				(string)GetText(12008),
				(string)GetText(4174),
				(string)GetText(6444),
				(string)GetText(1058),
				(string)GetText(8810),
				(string)GetText(5554),
				(string)GetText(6694),
				(string)GetText(7176),
				(string)GetText(11794),
				(string)GetText(11806),
				(string)GetText(11822),
				(string)GetText(11852),
				(string)GetText(11970),
				(string)GetText(11956),
				(string)GetText(5620),
				(string)GetText(3286),
				(string)GetText(91802),
				(string)GetText(6092)
			};
			Slot054 = new string[]
			{
				(string)GetText(94164),
				(string)GetText(11794),
				(string)GetText(7176),
				(string)GetText(9060)
			};
			Slot055 = new string[]
			{
				(string)GetText(94186)
			};
			// Key 7176 appears at index 5 and index 7, so the entry is stored twice.
			Slot056 = new string[]
			{
				(string)GetText(6172),
				(string)GetText(4174),
				(string)GetText(6196),
				(string)GetText(5554),
				(string)GetText(7176),
				(string)GetText(94218),
				(string)GetText(8810),
				(string)GetText(7176)
			};
			Slot057 = new string[]
			{
				(string)GetText(94236),
				(string)GetText(4174),
				(string)GetText(6196),
				(string)GetText(1058),
				(string)GetText(25474),
				(string)GetText(27780),
				(string)GetText(8810),
				(string)GetText(43732),
				(string)GetText(6694)
			};
			Slot058 = new string[]
			{
				(string)GetText(36172)
			};
			Slot059 = new string[]
			{
				(string)GetText(69894)
			};
			Slot060 = new string[]
			{
				(string)GetText(39502)
			};
			Slot061 = new string[]
			{
				(string)GetText(25356)
			};
			Slot062 = new string[]
			{
				(string)GetText(94268)
			};
			Slot063 = new string[]
			{
				(string)GetText(59594)
			};
			// CallArguments holds a single element, like the other one-entry tables. Code indexing
			// past position 0 would throw IndexOutOfRangeException.
			CallArguments = new string[]
			{
				(string)GetText(94300)
			};
			Slot065 = new string[]
			{
				(string)GetText(94328)
			};
			Slot066 = new string[]
			{
				(string)GetText(94356)
			};
			Slot067 = new string[]
			{
				(string)GetText(18462)
			};
			Slot068 = new string[]
			{
				(string)GetText(7258),
				(string)GetText(4174),
				(string)GetText(6416),
				(string)GetText(94374),
				(string)GetText(94390),
				(string)GetText(94410)
			};
			Slot069 = new string[]
			{
				(string)GetText(39050)
			};
			Slot070 = new string[]
			{
				(string)GetText(94430)
			};
			Slot071 = new string[]
			{
				(string)GetText(37502)
			};
			Slot072 = new string[]
			{
				(string)GetText(26378)
			};
			Slot073 = new string[]
			{
				(string)GetText(6852),
				(string)GetText(4174),
				(string)GetText(6864),
				(string)GetText(94462),
				(string)GetText(6772),
				(string)GetText(5018),
				(string)GetText(94478),
				(string)GetText(94498)
			};
			Slot074 = new string[]
			{
				(string)GetText(94510),
				(string)GetText(4174),
				(string)GetText(6864),
				(string)GetText(88544),
				(string)GetText(7176)
			};
			Slot075 = new string[]
			{
				(string)GetText(39118)
			};
			Slot076 = new string[]
			{
				(string)GetText(94536)
			};
			Slot077 = new string[]
			{
				(string)GetText(39222)
			};
			Slot078 = new string[]
			{
				(string)GetText(25064)
			};
			Slot079 = new string[]
			{
				(string)GetText(74330)
			};
			Slot080 = new string[]
			{
				(string)GetText(94570),
				(string)GetText(94588),
				(string)GetText(94610),
				(string)GetText(94636)
			};
			Slot081 = new string[]
			{
				(string)GetText(94658),
				(string)GetText(4174),
				(string)GetText(6694),
				(string)GetText(94682),
				(string)GetText(7176),
				(string)GetText(11794),
				(string)GetText(85816)
			};
			Slot082 = new string[]
			{
				(string)GetText(70334)
			};
			// Unlike most tables, key 4174 is at index 2 here and key 6092 is at index 1. Do not
			// normalise the order by assumption.
			Slot083 = new string[]
			{
				(string)GetText(37532),
				(string)GetText(6092),
				(string)GetText(4174),
				(string)GetText(39640),
				(string)GetText(5554),
				(string)GetText(94694),
				(string)GetText(94716),
				(string)GetText(4086)
			};
			Slot084 = new string[]
			{
				(string)GetText(5998)
			};
			// Keys 93302 through 93402 repeat a run from SharedSlot in the same order. Editing one
			// list does not change the other.
			Slot085 = new string[]
			{
				(string)GetText(70168),
				(string)GetText(4174),
				(string)GetText(8504),
				(string)GetText(87320),
				(string)GetText(94730),
				(string)GetText(93302),
				(string)GetText(93322),
				(string)GetText(93342),
				(string)GetText(93362),
				(string)GetText(93374),
				(string)GetText(93386),
				(string)GetText(92272),
				(string)GetText(93402),
				(string)GetText(93466)
			};
			Slot086 = new string[]
			{
				(string)GetText(94762)
			};
			Slot087 = new string[]
			{
				(string)GetText(94796)
			};
			Slot088 = new string[]
			{
				(string)GetText(94822)
			};
			Slot089 = new string[]
			{
				(string)GetText(94852)
			};
			Slot090 = new string[]
			{
				(string)GetText(37480),
				(string)GetText(4174),
				(string)GetText(11794),
				(string)GetText(8504),
				(string)GetText(37464),
				(string)GetText(94890)
			};
			Slot091 = new string[]
			{
				(string)GetText(39144)
			};
			Slot092 = new string[]
			{
				(string)GetText(94912)
			};
			Slot093 = new string[]
			{
				(string)GetText(94946)
			};
			Slot094 = new string[]
			{
				(string)GetText(94970)
			};
			Slot095 = new string[]
			{
				(string)GetText(95000)
			};
			Slot096 = new string[]
			{
				(string)GetText(95030)
			};
			Slot097 = new string[]
			{
				(string)GetText(95082)
			};
			Slot098 = new string[]
			{
				(string)GetText(95134)
			};
			Slot099 = new string[]
			{
				(string)GetText(95182)
			};
			Slot100 = new string[]
			{
				(string)GetText(95204)
			};
			Slot101 = new string[]
			{
				(string)GetText(95234)
			};
			// ResultCode is set to zero just before registration, so a registered instance always
			// starts with a zero result.
			ResultCode = 0;
			// Registration comes last, so the instance is published only after every slot array
			// exists. If it moved earlier, anything reaching the instance through registration
			// could see null slots.
			RegisterInstance(this);
		}
	}
}
