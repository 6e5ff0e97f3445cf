namespace Integration
{
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.Versioning;

	internal partial class CeDatabaseLoader
	{
		/// <summary>
		/// NoInlining keeps this constructor as its own stack frame, so it is never folded into the
		/// caller's code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CeDatabaseLoader()
		{
			// Runs before any of the lookup tables below are built, so whatever it prepares is in
			// place before the first DecodeString call.
			InitializeDefinitions();
			// The connection is created with no connection string and is not opened here, so
			// nothing touches the database during construction.
			Connection = new System.Data.SqlServerCe.SqlCeConnection();
			// Starts as null, so code that reads it later must allow for it never having been set.
			StateSlot02 = null;
			// Created fresh for every instance, so loaders never share item lists.
			rootList = new dravoZo.RootList();
			// The key starts as null and has to be assigned before anything that needs it runs.
			EncryptionKey = null;
			StateFlag = false;
			// An untyped ArrayList that starts empty, so callers must cast each entry they read
			// back and must cope with a count of zero.
			Output = new System.Collections.ArrayList();
			// Each table is an array whose positions are fixed by the order of its initializer, so
			// reordering, inserting or removing entries changes what every later index returns.
			// Every entry is decoded once, when the loader is constructed, not when it is used.
			StateSlot09 = new string[]
			{
				DecodeString(91948),
				DecodeString(4192),
				DecodeString(6462),
				DecodeString(81154),
				DecodeString(12688),
				DecodeString(91972),
				DecodeString(36182),
				DecodeString(92000)
			};
			// Most multi-entry tables share the same second entry, DecodeString(4192), as
			// StateSlot09 does. Code that relies on that shared position breaks if the entry is
			// moved.
			StateSlot10 = new string[]
			{
				DecodeString(92018),
				DecodeString(4192),
				DecodeString(86502),
				DecodeString(4128),
				DecodeString(4152),
				DecodeString(4180),
				DecodeString(4104),
				DecodeString(92038),
				DecodeString(92068),
				DecodeString(92078)
			};
			// The first and last entries are the same id, 92094, and both are kept. The array
			// length is 5, not 4, so any count or index past position 0 includes the duplicate.
			StateSlot11 = new string[]
			{
				DecodeString(92094),
				DecodeString(4192),
				DecodeString(4104),
				DecodeString(6712),
				DecodeString(92094)
			};
			// Single-entry tables still have to be indexed at 0. Reading index 1 throws
			// IndexOutOfRangeException.
			StateSlot12 = new string[]
			{
				DecodeString(18006)
			};
			StateSlot13 = new string[]
			{
				DecodeString(2250)
			};
			StateSlot14 = new string[]
			{
				DecodeString(92128),
				DecodeString(4192),
				DecodeString(37158),
				DecodeString(86502),
				DecodeString(6712)
			};
			StateSlot15 = new string[]
			{
				DecodeString(92150),
				DecodeString(4192),
				DecodeString(37158),
				DecodeString(92162),
				DecodeString(92178),
				DecodeString(92196),
				DecodeString(92222),
				DecodeString(92250),
				DecodeString(16196),
				DecodeString(8828),
				DecodeString(6434),
				DecodeString(6110)
			};
			StateSlot16 = new string[]
			{
				DecodeString(5928)
			};
			StateSlot17 = new string[]
			{
				DecodeString(6176),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(92278),
				DecodeString(35848),
				DecodeString(27454),
				DecodeString(1076),
				DecodeString(16196),
				DecodeString(61590),
				DecodeString(41696),
				DecodeString(41724),
				DecodeString(92300),
				DecodeString(42088),
				DecodeString(36314),
				DecodeString(21720),
				DecodeString(8828),
				DecodeString(6848),
				DecodeString(5036),
				DecodeString(92320),
				DecodeString(92346),
				DecodeString(53930),
				DecodeString(53952),
				DecodeString(92368),
				DecodeString(92390),
				DecodeString(92412),
				DecodeString(92434),
				DecodeString(92456),
				DecodeString(92478),
				DecodeString(92500),
				DecodeString(92522),
				DecodeString(11988),
				DecodeString(11974),
				DecodeString(92546),
				DecodeString(92576),
				DecodeString(92606),
				DecodeString(36182),
				DecodeString(92626),
				DecodeString(5372),
				DecodeString(5414),
				DecodeString(92656),
				DecodeString(92684),
				DecodeString(92700),
				DecodeString(92722),
				DecodeString(92756),
				DecodeString(92774)
			};
			StateSlot18 = new string[]
			{
				DecodeString(92796),
				DecodeString(20056),
				DecodeString(92830),
				DecodeString(92846),
				DecodeString(92862),
				DecodeString(71860),
				DecodeString(11066)
			};
			StateSlot19 = new string[]
			{
				DecodeString(80204),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(16196),
				DecodeString(6712),
				DecodeString(5638)
			};
			StateSlot20 = new string[]
			{
				DecodeString(92884),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(83142)
			};
			StateSlot21 = new string[]
			{
				DecodeString(12088)
			};
			StateSlot22 = new string[]
			{
				DecodeString(92908),
				DecodeString(85720),
				DecodeString(37158)
			};
			StateSlot23 = new string[]
			{
				DecodeString(92934)
			};
			StateSlot24 = new string[]
			{
				DecodeString(24976),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(92958),
				DecodeString(25148),
				DecodeString(21720),
				DecodeString(3336),
				DecodeString(6712),
				DecodeString(16196),
				DecodeString(5638)
			};
			StateSlot25 = new string[]
			{
				DecodeString(25006),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(16196),
				DecodeString(5638),
				DecodeString(9852),
				DecodeString(5036)
			};
			// As in StateSlot11, position 0 and position 4 hold the same id, 69534, and the length
			// of 5 counts both.
			StateSlot26 = new string[]
			{
				DecodeString(69534),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(6712),
				DecodeString(69534)
			};
			// The largest table, with 50 entries. Several of its ids also appear, in the same
			// relative order, in StateSlot17 (53930, 53952, 92368, 92390) and in StateSlot85
			// (93138 through 93238).
			StateSlot27 = new string[]
			{
				DecodeString(6100),
				DecodeString(4192),
				DecodeString(6110),
				DecodeString(92984),
				DecodeString(42696),
				DecodeString(92998),
				DecodeString(8384),
				DecodeString(8368),
				DecodeString(42052),
				DecodeString(93018),
				DecodeString(36334),
				DecodeString(93036),
				DecodeString(93066),
				DecodeString(1076),
				DecodeString(60054),
				DecodeString(60098),
				DecodeString(60142),
				DecodeString(16196),
				DecodeString(61590),
				DecodeString(93102),
				DecodeString(49346),
				DecodeString(49368),
				DecodeString(93126),
				DecodeString(93138),
				DecodeString(93158),
				DecodeString(93178),
				DecodeString(93198),
				DecodeString(93210),
				DecodeString(93222),
				DecodeString(92078),
				DecodeString(93238),
				DecodeString(93248),
				DecodeString(53930),
				DecodeString(53952),
				DecodeString(92368),
				DecodeString(92390),
				DecodeString(93262),
				DecodeString(93284),
				DecodeString(93302),
				DecodeString(93328),
				DecodeString(5036),
				DecodeString(93344),
				DecodeString(6848),
				DecodeString(7194),
				DecodeString(93362),
				DecodeString(93386),
				DecodeString(93404),
				DecodeString(93426),
				DecodeString(17458),
				DecodeString(93468)
			};
			StateSlot28 = new string[]
			{
				DecodeString(8024),
				DecodeString(4192),
				DecodeString(8040),
				DecodeString(93496),
				DecodeString(42852),
				DecodeString(93516),
				DecodeString(6848),
				DecodeString(36182),
				DecodeString(1076)
			};
			StateSlot29 = new string[]
			{
				DecodeString(38994)
			};
			StateSlot30 = new string[]
			{
				DecodeString(93540)
			};
			StateSlot31 = new string[]
			{
				DecodeString(38398)
			};
			StateSlot32 = new string[]
			{
				DecodeString(35602)
			};
			StateSlot33 = new string[]
			{
				DecodeString(25990)
			};
			StateSlot34 = new string[]
			{
				DecodeString(37310)
			};
			StateSlot35 = new string[]
			{
				DecodeString(35708)
			};
			StateSlot36 = new string[]
			{
				DecodeString(55214)
			};
			StateSlot37 = new string[]
			{
				DecodeString(39066)
			};
			StateSlot38 = new string[]
			{
				DecodeString(93578)
			};
			StateSlot39 = new string[]
			{
				DecodeString(11006)
			};
			StateSlot40 = new string[]
			{
				DecodeString(93614)
			};
			// Ids 86420 appear at index 0 and again at index 4, so a lookup by value finds index 0
			// first.
			StateSlot41 = new string[]
			{
				DecodeString(86420),
				DecodeString(4192),
				DecodeString(11812),
				DecodeString(47830),
				DecodeString(86420),
				DecodeString(7194),
				DecodeString(37158),
				DecodeString(8828),
				DecodeString(5332),
				DecodeString(59400),
				DecodeString(6728),
				DecodeString(10376),
				DecodeString(6434),
				DecodeString(93638)
			};
			StateSlot42 = new string[]
			{
				DecodeString(93662)
			};
			StateSlot43 = new string[]
			{
				DecodeString(93702)
			};
			StateSlot44 = new string[]
			{
				DecodeString(93728),
				DecodeString(4192),
				DecodeString(8828),
				DecodeString(42726),
				DecodeString(20214)
			};
			StateSlot45 = new string[]
			{
				DecodeString(69562),
				DecodeString(4192),
				DecodeString(86502),
				DecodeString(86584),
				DecodeString(93742)
			};
			StateSlot46 = new string[]
			{
				DecodeString(93762),
				DecodeString(86502),
				DecodeString(4214)
			};
			StateSlot47 = new string[]
			{
				DecodeString(93782),
				DecodeString(4192),
				DecodeString(21720),
				DecodeString(36314)
			};
			StateSlot48 = new string[]
			{
				DecodeString(93804),
				DecodeString(4192),
				DecodeString(85418),
				DecodeString(1058)
			};
			StateSlot49 = new string[]
			{
				DecodeString(93838),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(21720),
				DecodeString(93862),
				DecodeString(93882),
				DecodeString(6712)
			};
			StateSlot50 = new string[]
			{
				DecodeString(93900)
			};
			StateSlot51 = new string[]
			{
				DecodeString(70300),
				DecodeString(4192),
				DecodeString(1058),
				DecodeString(6110),
				DecodeString(9852),
				DecodeString(16196),
				DecodeString(5638),
				DecodeString(5036),
				DecodeString(5056),
				DecodeString(5078),
				DecodeString(5100),
				DecodeString(5122),
				DecodeString(5144),
				DecodeString(5166),
				DecodeString(93938),
				DecodeString(93968)
			};
			StateSlot52 = new string[]
			{
				DecodeString(11954),
				DecodeString(4192),
				DecodeString(6462),
				DecodeString(6110),
				DecodeString(5572),
				DecodeString(6712),
				DecodeString(7194),
				DecodeString(11812),
				DecodeString(11824),
				DecodeString(11840),
				DecodeString(11870),
				DecodeString(8384),
				DecodeString(8368),
				DecodeString(91608)
			};
			// Shares the run 11812, 11824, 11840, 11870 with StateSlot52 at the same positions, 7
			// to 10. Keep the two in step if either is edited.
			StateSlot53 = new string[]
			{
				DecodeString(12026),
				DecodeString(4192),
				DecodeString(6462),
				DecodeString(1058),
				DecodeString(8828),
				DecodeString(5572),
				DecodeString(6712),
				DecodeString(7194),
				DecodeString(11812),
				DecodeString(11824),
				DecodeString(11840),
				DecodeString(11870),
				DecodeString(11988),
				DecodeString(11974),
				DecodeString(5638),
				DecodeString(3304),
				DecodeString(91608),
				DecodeString(6110)
			};
			StateSlot54 = new string[]
			{
				DecodeString(94000),
				DecodeString(11812),
				DecodeString(7194),
				DecodeString(9078)
			};
			StateSlot55 = new string[]
			{
				DecodeString(94022)
			};
			StateSlot56 = new string[]
			{
				DecodeString(6190),
				DecodeString(4192),
				DecodeString(6214),
				DecodeString(5572),
				DecodeString(7194),
				DecodeString(94054),
				DecodeString(8828),
				DecodeString(7194)
			};
			StateSlot57 = new string[]
			{
				DecodeString(94072),
				DecodeString(4192),
				DecodeString(6214),
				DecodeString(1058),
				DecodeString(25148),
				DecodeString(27454),
				DecodeString(8828),
				DecodeString(43538),
				DecodeString(6712)
			};
			StateSlot58 = new string[]
			{
				DecodeString(35866)
			};
			StateSlot59 = new string[]
			{
				DecodeString(69700)
			};
			StateSlot60 = new string[]
			{
				DecodeString(39196)
			};
			StateSlot61 = new string[]
			{
				DecodeString(25030)
			};
			StateSlot62 = new string[]
			{
				DecodeString(94104)
			};
			StateSlot63 = new string[]
			{
				DecodeString(59400)
			};
			StateSlot64 = new string[]
			{
				DecodeString(94136)
			};
			StateSlot65 = new string[]
			{
				DecodeString(94164)
			};
			StateSlot66 = new string[]
			{
				DecodeString(94192)
			};
			StateSlot67 = new string[]
			{
				DecodeString(18532)
			};
			StateSlot68 = new string[]
			{
				DecodeString(7276),
				DecodeString(4192),
				DecodeString(6434),
				DecodeString(94210),
				DecodeString(94226),
				DecodeString(94246)
			};
			StateSlot69 = new string[]
			{
				DecodeString(38744)
			};
			StateSlot70 = new string[]
			{
				DecodeString(94266)
			};
			StateSlot71 = new string[]
			{
				DecodeString(37196)
			};
			StateSlot72 = new string[]
			{
				DecodeString(26052)
			};
			StateSlot73 = new string[]
			{
				DecodeString(6870),
				DecodeString(4192),
				DecodeString(6882),
				DecodeString(94298),
				DecodeString(6790),
				DecodeString(5036),
				DecodeString(94314),
				DecodeString(94334)
			};
			StateSlot74 = new string[]
			{
				DecodeString(94346),
				DecodeString(4192),
				DecodeString(6882),
				DecodeString(88350),
				DecodeString(7194)
			};
			StateSlot75 = new string[]
			{
				DecodeString(38812)
			};
			StateSlot76 = new string[]
			{
				DecodeString(94372)
			};
			StateSlot77 = new string[]
			{
				DecodeString(38916)
			};
			StateSlot78 = new string[]
			{
				DecodeString(24738)
			};
			StateSlot79 = new string[]
			{
				DecodeString(74136)
			};
			// One of the few multi-entry tables that does not start with a lead entry followed by
			// 4192.
			StateSlot80 = new string[]
			{
				DecodeString(94406),
				DecodeString(94424),
				DecodeString(94446),
				DecodeString(94472)
			};
			StateSlot81 = new string[]
			{
				DecodeString(94494),
				DecodeString(4192),
				DecodeString(6712),
				DecodeString(94518),
				DecodeString(7194),
				DecodeString(53902),
				DecodeString(11812),
				DecodeString(85622)
			};
			StateSlot82 = new string[]
			{
				DecodeString(70140)
			};
			// Here 4192 sits at index 2, not index 1, unlike the neighbouring tables.
			StateSlot83 = new string[]
			{
				DecodeString(37226),
				DecodeString(6110),
				DecodeString(4192),
				DecodeString(39334),
				DecodeString(5572),
				DecodeString(94530),
				DecodeString(94552),
				DecodeString(4104)
			};
			StateSlot84 = new string[]
			{
				DecodeString(6016)
			};
			StateSlot85 = new string[]
			{
				DecodeString(69974),
				DecodeString(4192),
				DecodeString(8522),
				DecodeString(87126),
				DecodeString(94566),
				DecodeString(93138),
				DecodeString(93158),
				DecodeString(93178),
				DecodeString(93198),
				DecodeString(93210),
				DecodeString(93222),
				DecodeString(92078),
				DecodeString(93238),
				DecodeString(93302)
			};
			StateSlot86 = new string[]
			{
				DecodeString(94598)
			};
			StateSlot87 = new string[]
			{
				DecodeString(94632)
			};
			StateSlot88 = new string[]
			{
				DecodeString(94658)
			};
			StateSlot89 = new string[]
			{
				DecodeString(94688)
			};
			StateSlot90 = new string[]
			{
				DecodeString(37174),
				DecodeString(4192),
				DecodeString(11812),
				DecodeString(8522),
				DecodeString(37158),
				DecodeString(94726)
			};
			StateSlot91 = new string[]
			{
				DecodeString(38838)
			};
			StateSlot92 = new string[]
			{
				DecodeString(94748)
			};
			StateSlot93 = new string[]
			{
				DecodeString(94782)
			};
			StateSlot94 = new string[]
			{
				DecodeString(94806)
			};
			StateSlot95 = new string[]
			{
				DecodeString(94836)
			};
			StateSlot96 = new string[]
			{
				DecodeString(94866)
			};
			StateSlot97 = new string[]
			{
				DecodeString(94918)
			};
			StateSlot98 = new string[]
			{
				DecodeString(94970)
			};
			StateSlot99 = new string[]
			{
				DecodeString(95018)
			};
			StateSlot100 = new string[]
			{
				DecodeString(95040)
			};
			StateSlot101 = new string[]
			{
				DecodeString(95070)
			};
			// Sets the counter to 0 after all tables are built, so a count taken during
			// construction would be discarded.
			StateCounter = default(int);
			// Registration comes last so that anything receiving this instance sees every field
			// and table already assigned. If it is moved earlier, a receiver could observe null
			// tables.
			AttachInstance(this);
		}
	}
}
