/*
 * Runs a long export job against the host: first it compares a list of source tables, read from
 * the database, with stored rows loaded into Slot06. For each table that is new or whose value
 * differs, it writes an insert or update and exports that table's rows. It then produces a fixed
 * sequence of report sections, one per Slot array. Each section follows the same pattern: set a
 * status message, choose a column list, rebuild the shared parameter list (usually one date from
 * GetMatchingDate), and append the result of a BuildReport call to an accumulating messages
 * string. The method's boolean arguments and host flags decide which sections run; at the end the
 * elapsed time is logged, collected messages are shown, and any failure is logged and rethrown
 * wrapped.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using dravoZo = VelveVia.AppStarter;

namespace App.Reporting
{
internal partial class ReportBuilder {
    /// <summary>
    /// NoInlining keeps the JIT from inlining this method, so it always runs as its own frame. The
    /// only return statement returns true after every step finishes; every failure path throws
    /// instead, so callers never see false from this method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public bool BuildReport(bool useDefaultFirstDate, bool useDefaultSecondDate, bool includeSecondPeriod, bool includeFirstPeriod, dravoZo.HareketZamanlari period, bool includeDepotData, bool includeDefinitions, bool reserved)
	{
		// A single try covers the whole job, so any failure, database or otherwise, is logged once
		// and rethrown wrapped by the catch clauses at the end.
		try {
			// Timing starts before any database work, so the logged duration covers the table
			// check and every report section.
			System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
			stopwatch.Start();
			SetStatus(Host, GetString(80802));
			// Builds a delimited list from the first element of each Records entry. For entries A
			// and B the result is
			// GetString(134)+A+GetString(134)+GetString(20)+GetString(134)+B+GetString(134). The
			// separator is added only before the second and later names, so there is no leading
			// separator; with no Records the list stays empty.
			string tableList = "";
			foreach (string[] record in Records)
			{
				if (tableList != "")
					tableList = tableList + GetString(20);
				tableList = tableList + GetString(134) + record[0] + GetString(134);
			}
			OpenConnection(Host);
			// The name list is spliced between two fixed query fragments. The cast throws
			// InvalidCastException if GetDataTable returns anything other than a DataTable, and
			// the general catch then logs and wraps that exception.
			System.Data.DataTable sourceTable = (System.Data.DataTable)GetDataTable(Host, GetString(80854) + tableList + GetString(80972));
			// Slot06 holds the stored rows that each source row is compared against. It is a
			// field, so the result outlives this call. When QueryTable yields null, every source
			// table is treated as new.
			Slot06 = QueryTable(GetString(80638), null);
			bool exists = false;
			bool changed = false;
			string tableName = "";
			// messages collects the text returned by each section in order. It starts empty, so
			// the final check can tell whether any section reported anything.
			string messages = "";
			// One ArrayList is shared by the table loop and every section, so most steps call
			// Clear before adding their own entry.
			System.Collections.ArrayList parameters = new System.Collections.ArrayList();
			string[] columns;
			// For each source row, exists records whether Slot06 has a row with the same name, and
			// changed records whether that row's value column differs. Both are reset per row, so
			// one table's result never carries into the next.
			for (int i = 0; i < sourceTable.Rows.Count; i++)
			{
				// The same column key GetString(71328) is read from both tables, so both result
				// sets must expose it or the DataRow indexer throws.
				tableName = sourceTable.Rows[i][GetString(71328)].ToString();
				exists = false;
				changed = false;
				if (Slot06 != null)
				{
					for (int k = 0; k < Slot06.Rows.Count; k++)
					{
						// The scan stops at the first row whose name matches, so if Slot06 holds
						// duplicates only the first is compared. If nothing matches, exists ends
						// false from the last comparison and changed stays false.
						exists = tableName == Slot06.Rows[k][GetString(71328)].ToString();
						if (exists)
						{
							// Values are compared as strings via ToString, so 5 and 5.0 count as
							// different, and a DBNull value compares as an empty string.
							changed = sourceTable.Rows[i][GetString(81120)].ToString() != Slot06.Rows[k][GetString(81120)].ToString();
							break;
						}
					}
				}
				// Tables that already exist with an identical value are skipped entirely, with no
				// write and no export. Both operands are already-computed bools, so the
				// non-short-circuit | gives the same result as ||. Example: a source row (T, 5) is
				// skipped against a stored (T, 5), updated against (T, 6), and inserted when no T
				// row exists.
				if (!exists | changed)
				{
					parameters.Clear();
					// The parameter list is rebuilt for each table: the name, plus the source
					// value passed through ConvertValue. The converted value is what gets stored,
					// not the raw text.
					AddXmlParameter(parameters, GetString(71896), tableName);
					AddXmlParameter(parameters, GetString(81120), ConvertValue(Host, sourceTable.Rows[i][GetString(81120)].ToString()));
					// An existing row is updated with a filter made from the table name placed
					// between two fixed strings. A missing row is inserted with the same
					// parameters.
					if (exists) ExecuteFormattedQuery(GetString(68592), parameters, GetString(71908) + tableName + GetString(134)); else ExecuteInsert(GetString(68592), parameters);
					// Only the first Records entry whose first element equals the table name is
					// exported. A one-element entry passes null to ExportRows, while a longer
					// entry passes the whole array, first element included. A table absent from
					// Records is still written above but not exported.
					foreach (string[] record in Records)
					{
						if (tableName != record[0])
							continue;
						if (record.Length == 1)
							ExportRows(tableName, null);
						else
							ExportRows(tableName, record);
						break;
					}
				}
			}
			// includeDefinitions gates this opening group and several later ones. When it is
			// false, only the always-run sections and the ones driven by other flags are produced.
			if (includeDefinitions)
			{
				// Slot06 is reloaded with the same query, now after the inserts and updates made
				// by the loop above.
				Slot06 = QueryTable(GetString(80638), null);
				SetStatus(Host, GetString(81146));
				columns = new string[] { GetString(4192), GetString(6462), GetString(81194) };
				parameters.Clear();
				// Each section's parameter list holds one entry keyed GetString(36214), whose
				// value GetMatchingDate derives from the first element of that section's Slot
				// array. That first element, the column list and the whole array then go to the
				// BuildReport overload, and its result is appended to messages.
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot09[0]));
				// The text argument is assembled from a fixed lead string, a host-dependent prefix
				// and a trailing fragment. This section uses GetSourcePrefix, while most later
				// sections use GetTablePrefix.
				messages = messages + BuildReport(Slot09[0], columns, Slot09, false, GetString(6314) + GetSourcePrefix(Host) + GetString(81216), parameters);
				SetStatus(Host, GetString(81900));
				columns = new string[] { GetString(4192) };
				parameters.Clear();
				messages = messages + BuildReport(Slot67[0], columns, Slot67, true, "", parameters);
				// This section runs only when the host's EIslemler flag is set, independent of the
				// method's own arguments.
				if (((dravoZo)Host).EIslemler)
				{
					columns = new string[] { GetString(20088) };
					SetStatus(Host, GetString(81956));
					parameters.Clear();
					messages = messages + BuildReport(Slot18[0], columns, Slot18, true, "", parameters);
				}
				SetStatus(Host, GetString(82020));
				columns = new string[] { GetString(4192), GetString(4104) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot10[0]));
				messages = messages + BuildReport(Slot10[0], columns, Slot10, false, GetString(6314) + GetTablePrefix(Host) + GetString(82080), parameters);
				SetStatus(Host, GetString(82180));
				columns = new string[] { GetString(4192), GetString(82240) };
				messages = messages + BuildReport(Slot13[0], columns, Slot13, true, GetString(6314) + GetTablePrefix(Host), parameters);
				SetStatus(Host, GetString(82270));
				columns = new string[] { GetString(4192), GetString(37190) };
				parameters.Clear();
				messages = messages + BuildReport(Slot15[0], columns, Slot15, false, GetString(6314) + GetTablePrefix(Host), parameters);
				SetStatus(Host, GetString(82322));
				columns = new string[] { GetString(4192), GetString(37190), GetString(6712) };
				// This section passes null instead of a parameter list, so no date entry is
				// supplied to it.
				messages = messages + BuildReport(Slot14[0], columns, Slot14, false, GetString(6314) + GetTablePrefix(Host), null);
			}
			SetStatus(Host, GetString(82382));
			columns = new string[] { GetString(4192), GetString(1058) };
			parameters.Clear();
			// When useDefaultFirstDate is set, the derived date is replaced with a fixed value
			// converted by ConvertValue, so this section no longer depends on
			// GetMatchingDate(Slot17[0]).
			if (useDefaultFirstDate) AddParameter(Host, parameters, GetString(36214), ConvertValue(Host, GetString(17878))); else AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot17[0]));
			messages = messages + BuildReport(Slot17[0], columns, Slot17, false, GetString(6314) + GetTablePrefix(Host) + GetString(82432) + ReadTemplate(GetString(6176)), parameters);
			SetStatus(Host, GetString(82604));
			columns = new string[] { GetString(4192), GetString(25180) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot24[0]));
			// This section goes through GenerateReport instead, with an extra string argument and
			// the period fixed at Tumu, so the period passed to this method does not affect it.
			// The host's Companyid is concatenated into the text in its ToString form.
			messages = messages + GenerateReport(Slot24[0], columns, Slot24, false, GetString(6314) + GetTablePrefix(Host) + ReadTemplate(GetString(25008)) + GetString(82658) + ((dravoZo)Host).Companyid.ToString() + ReadTemplate(GetString(6176)) + GetString(82796), GetString(82928), parameters, dravoZo.HareketZamanlari.Tumu);
			SetStatus(Host, GetString(82966));
			columns = new string[] { GetString(4192), GetString(1058), GetString(9852), GetString(16228) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot25[0]));
			messages = messages + BuildReport(Slot25[0], columns, Slot25, false, GetString(6314) + GetTablePrefix(Host) + ReadTemplate(GetString(25038)) + GetString(82658) + ((dravoZo)Host).Companyid.ToString() + ReadTemplate(GetString(6176)) + GetString(83018), parameters);
			SetStatus(Host, GetString(83126));
			columns = new string[] { GetString(4192), GetString(1058), GetString(83182) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot20[0]));
			messages = messages + BuildReport(Slot20[0], columns, Slot20, false, GetString(6314) + GetTablePrefix(Host) + GetString(82658) + ((dravoZo)Host).Companyid.ToString() + GetString(83018), parameters);
			SetStatus(Host, GetString(83210));
			columns = new string[] { GetString(4192), GetString(37190), GetString(11812), GetString(8522) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot90[0]));
			// The host's SubeId is appended as text at the end of the string, so the text differs
			// per host value.
			messages = messages + BuildReport(Slot90[0], columns, Slot90, false, GetString(6314) + GetTablePrefix(Host) + GetString(83272) + ((dravoZo)Host).SubeId.ToString(), parameters);
			SetStatus(Host, GetString(83398));
			columns = new string[] { GetString(4192), GetString(20088) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot100[0]));
			messages = messages + BuildReport(Slot100[0], columns, Slot100, false, GetString(6314) + GetTablePrefix(Host) + GetString(83470), parameters);
			SetStatus(Host, GetString(83574));
			columns = new string[] { GetString(4192), GetString(1058), GetString(83634) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot101[0]));
			messages = messages + BuildReport(Slot101[0], columns, Slot101, false, GetString(6314) + GetTablePrefix(Host) + GetString(83470), parameters);
			SetStatus(Host, GetString(83658));
			columns = new string[] { GetString(4192), GetString(1058), GetString(16228) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot19[0]));
			messages = messages + BuildReport(Slot19[0], columns, Slot19, false, GetString(6314) + GetTablePrefix(Host) + GetString(83470), parameters);
			// This section runs only when the host's VeriResimAlma flag is false; when it is true,
			// the section is skipped.
			if (!((dravoZo)Host).VeriResimAlma)
			{
				SetStatus(Host, GetString(83732));
				columns = new string[] { GetString(4192), GetString(1058), GetString(6712) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot26[0]));
				messages = messages + BuildReport(Slot26[0], columns, Slot26, false, GetString(6314) + GetTablePrefix(Host) + GetString(82658) + ((dravoZo)Host).Companyid.ToString() + GetString(83782), parameters);
			}
			SetStatus(Host, GetString(83954));
			columns = new string[] { GetString(4192), GetString(6462), GetString(1058), GetString(1076), GetString(84008) };
			parameters.Clear();
			messages = messages + BuildReport(Slot94[0], columns, Slot94, false, GetString(6314) + GetTablePrefix(Host), null);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(84036));
				columns = new string[] { GetString(4192), GetString(4104), GetString(6712) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot11[0]));
				messages = messages + BuildReport(Slot11[0], columns, Slot11, false, GetString(6314) + GetTablePrefix(Host) + GetString(84094) + ((dravoZo)Host).Companyid.ToString() + GetString(83018), parameters);
			}
			SetStatus(Host, GetString(84264));
			columns = new string[] { GetString(4192), GetString(84334) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot88[0]));
			messages = messages + BuildReport(Slot88[0], columns, Slot88, false, GetString(6314) + GetTablePrefix(Host) + GetString(83470), parameters);
			SetStatus(Host, GetString(84264));
			columns = new string[] { GetString(4192), GetString(84334), GetString(6712) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot89[0]));
			messages = messages + BuildReport(Slot89[0], columns, Slot89, false, GetString(6314) + GetTablePrefix(Host) + GetString(83470), parameters);
			SetStatus(Host, GetString(84368));
			columns = new string[] { GetString(4192), GetString(6462), GetString(6242) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot95[0]));
			messages = messages + BuildReport(Slot95[0], columns, Slot95, false, GetString(6314) + GetTablePrefix(Host) + GetString(84434), parameters);
			SetStatus(Host, GetString(84564));
			columns = new string[] { GetString(4192), GetString(6462), GetString(6242), GetString(6712) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot98[0]));
			// GetTablePrefix is concatenated twice, at the start and again in the middle of the
			// text, so both parts carry the host's prefix.
			messages = messages + BuildReport(Slot98[0], columns, Slot98, false, GetString(6314) + GetTablePrefix(Host) + GetString(84630) + GetTablePrefix(Host) + GetString(84854), parameters);
			SetStatus(Host, GetString(84892));
			columns = new string[] { GetString(4192), GetString(6462), GetString(6242), GetString(6712) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot96[0]));
			messages = messages + BuildReport(Slot96[0], columns, Slot96, false, GetString(6314) + GetTablePrefix(Host) + GetString(84958) + GetTablePrefix(Host) + GetString(85180), parameters);
			SetStatus(Host, GetString(85214));
			columns = new string[] { GetString(4192), GetString(6462), GetString(6242), GetString(6712) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot97[0]));
			messages = messages + BuildReport(Slot97[0], columns, Slot97, false, GetString(6314) + GetTablePrefix(Host) + GetString(84958) + GetTablePrefix(Host) + GetString(85280), parameters);
			SetStatus(Host, GetString(85316));
			columns = new string[] { GetString(4192) };
			messages = messages + BuildReport(Slot99[0], columns, Slot99, false, GetString(6314) + GetTablePrefix(Host), parameters);
			SetStatus(Host, GetString(85368));
			columns = new string[] { GetString(4192), GetString(1058), GetString(85458) };
			messages = messages + BuildReport(Slot48[0], columns, Slot48, true, GetString(6314) + GetTablePrefix(Host), parameters);
			columns = new string[] { GetString(4192), GetString(16228) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot63[0]));
			messages = messages + BuildReport(Slot63[0], columns, Slot63, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
			columns = new string[] { GetString(4192), GetString(6712), GetString(11812), GetString(85662) };
			SetStatus(Host, GetString(85598));
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot81[0]));
			messages = messages + BuildReport(Slot81[0], columns, Slot81, false, GetString(6314) + GetTablePrefix(Host) + ReadTemplate(GetString(85684)) + GetString(85496), parameters);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(85708));
				columns = new string[] { GetString(85760), GetString(37190) };
				// Slot22 and Slot23 get an empty text and null parameters, so nothing
				// host-specific goes into these two sections.
				messages = messages + BuildReport(Slot22[0], columns, Slot22, false, "", null);
				SetStatus(Host, GetString(85778));
				columns = new string[] { GetString(4192), GetString(85834) };
				messages = messages + BuildReport(Slot23[0], columns, Slot23, false, "", null);
			}
			SetStatus(Host, GetString(85852));
			columns = new string[] { GetString(4192), GetString(6110) };
			// useDefaultSecondDate works like useDefaultFirstDate, choosing between the fixed
			// converted value and the date derived from Slot27[0].
			if (useDefaultSecondDate) AddParameter(Host, parameters, GetString(36214), ConvertValue(Host, GetString(17878))); else AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot27[0]));
			messages = messages + BuildReport(Slot27[0], columns, Slot27, false, GetString(6314) + GetTablePrefix(Host) + ReadTemplate(GetString(6100)) + GetString(85900), parameters);
			SetStatus(Host, GetString(86028));
			columns = new string[] { GetString(4192), GetString(8040) };
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot28[0]));
			messages = messages + BuildReport(Slot28[0], columns, Slot28, false, GetString(6314) + GetTablePrefix(Host) + GetString(86080), parameters);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(86238));
				columns = new string[] { GetString(11812) };
				parameters.Clear();
				messages = messages + BuildReport(Slot54[0], columns, Slot54, true, "", parameters);
			}
			// includeFirstPeriod and includeSecondPeriod each add one section built by
			// BuildReportForPeriod, the only calls that receive the period argument. Both use
			// GetSourcePrefix rather than GetTablePrefix.
			if (includeFirstPeriod)
			{
				SetStatus(Host, GetString(86298));
				columns = new string[] { GetString(4192), GetString(6462) };
				parameters.Clear();
				messages = messages + BuildReportForPeriod(Slot52[0], columns, Slot52, true, GetString(6314) + GetSourcePrefix(Host), parameters, period);
			}
			if (includeSecondPeriod)
			{
				SetStatus(Host, GetString(86354));
				columns = new string[] { GetString(4192), GetString(6462) };
				parameters.Clear();
				messages = messages + BuildReportForPeriod(Slot53[0], columns, Slot53, true, GetString(6314) + GetSourcePrefix(Host), parameters, period);
			}
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(86410));
				columns = new string[] { GetString(4192), GetString(47862) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot41[0]));
				messages = messages + BuildReport(Slot41[0], columns, Slot41, false, GetString(6314) + GetTablePrefix(Host) + ReadTemplate(GetString(86460)) + GetString(85496), parameters);
			}
			SetStatus(Host, GetString(86488));
			columns = new string[] { GetString(4192), GetString(47862), GetString(86542) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot42[0]));
			messages = messages + BuildReport(Slot42[0], columns, Slot42, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(86558));
				columns = new string[] { GetString(4192), GetString(86542), GetString(86624) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot43[0]));
				messages = messages + BuildReport(Slot43[0], columns, Slot43, false, GetString(6314) + GetTablePrefix(Host) + GetString(86640) + GetTablePrefix(Host) + GetString(86784), parameters);
			}
			SetStatus(Host, GetString(86886));
			columns = new string[] { GetString(4192), GetString(6462), GetString(6030) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot84[0]));
			// As in the Slot98 and Slot96 sections, GetTablePrefix appears twice, around a middle
			// fragment.
			messages = messages + BuildReport(Slot84[0], columns, Slot84, true, GetString(6314) + GetTablePrefix(Host) + GetString(86920) + GetTablePrefix(Host) + GetString(15896), parameters);
			SetStatus(Host, GetString(87114));
			columns = new string[] { GetString(4192), GetString(8522), GetString(87166) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot85[0]));
			messages = messages + BuildReport(Slot85[0], columns, Slot85, false, GetString(6314) + GetTablePrefix(Host) + GetString(87194) + ((dravoZo)Host).Companyid.ToString() + ReadTemplate(GetString(6100)) + GetString(87406), parameters);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(87508));
				columns = new string[] { GetString(4192) };
				// These two calls pass null for both the column list and the parameters.
				messages = messages + BuildReport(Slot87[0], null, Slot87, true, GetString(6314) + GetTablePrefix(Host) + GetString(87582), null);
				messages = messages + BuildReport(Slot86[0], null, Slot86, true, GetString(87626) + GetTablePrefix(Host) + GetString(87844), null);
			}
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(87908));
				columns = new string[] { GetString(4192), GetString(8828) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot44[0]));
				messages = messages + BuildReport(Slot44[0], columns, Slot44, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
			}
			SetStatus(Host, GetString(87958));
			columns = new string[] { GetString(86542) };
			parameters.Clear();
			messages = messages + BuildReport(Slot46[0], columns, Slot46, true, null, parameters);
			columns = new string[] { GetString(4192) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot45[0]));
			messages = messages + BuildReport(Slot45[0], columns, Slot45, true, GetString(6314) + GetTablePrefix(Host) + GetString(69616), parameters);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(88020));
				columns = new string[] { GetString(4192) };
				parameters.Clear();
				messages = messages + BuildReport(Slot65[0], columns, Slot65, true, GetString(6314) + GetTablePrefix(Host), parameters);
			}
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(88082));
				columns = new string[] { GetString(4192), GetString(6434) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot68[0]));
				messages = messages + BuildReport(Slot68[0], columns, Slot68, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
				SetStatus(Host, GetString(88132));
				columns = new string[] { GetString(4192), GetString(6882) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot73[0]));
				messages = messages + BuildReport(Slot73[0], columns, Slot73, false, GetString(6314) + GetTablePrefix(Host) + GetString(88186), parameters);
				SetStatus(Host, GetString(88326));
				columns = new string[] { GetString(4192), GetString(6882), GetString(88390) };
				parameters.Clear();
				messages = messages + BuildReport(Slot74[0], columns, Slot74, true, GetString(6314) + GetTablePrefix(Host), parameters);
				SetStatus(Host, GetString(88404));
				columns = new string[] { GetString(4192), GetString(21752) };
				parameters.Clear();
				AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot47[0]));
				messages = messages + BuildReport(Slot47[0], columns, Slot47, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
			}
			columns = new string[] { GetString(4192), GetString(1058), GetString(21752) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(36214), GetMatchingDate(Slot49[0]));
			messages = messages + BuildReport(Slot49[0], columns, Slot49, false, GetString(6314) + GetTablePrefix(Host) + GetString(85496), parameters);
			SetStatus(Host, GetString(88456));
			columns = new string[] { GetString(4192), GetString(84008), GetString(88514) };
			messages = messages + BuildReport(Slot50[0], columns, Slot50, true, "", null);
			if (includeDefinitions)
			{
				SetStatus(Host, GetString(88546));
				columns = new string[] { GetString(41728), GetString(4192), GetString(5188) };
				messages = messages + BuildReport(Slot62[0], columns, Slot62, false, "", null);
			}
			// Unlike the sections above, this one keys its parameter by GetString(1796) and takes
			// the value from GetLatestDate rather than from a Slot array.
			columns = new string[] { GetString(1796), GetString(5036) };
			parameters.Clear();
			AddParameter(Host, parameters, GetString(1796), GetLatestDate());
			messages = messages + BuildReport(Slot64[0], columns, Slot64, false, GetString(71518), parameters);
			columns = new string[] { GetString(5036), GetString(88604) };
			// The list is not cleared before this call, so Slot66 receives the same GetLatestDate
			// entry as Slot64.
			messages = messages + BuildReport(Slot66[0], columns, Slot66, true, "", parameters);
			// includeDepotData adds a final section whose text embeds the host's UserDepotId.
			if (includeDepotData)
			{
				SetStatus(Host, GetString(88624));
				columns = new string[] { GetString(4192) };
				parameters.Clear();
				messages = messages + BuildReport(Slot79[0], columns, Slot79, true, GetString(6314) + GetTablePrefix(Host) + GetString(88686) + ((dravoZo)Host).UserDepotId.ToString() + ReadTemplate(GetString(74172)), parameters);
			}
			// The stopwatch stops only after all sections, so the logged time covers the whole
			// job. Both figures are the full elapsed span in different units: a 90-second run logs
			// 1.5 and 90.
			stopwatch.Stop();
			WriteLog(Host, string.Format(GetString(88716), stopwatch.Elapsed.TotalMinutes, stopwatch.Elapsed.TotalSeconds), null);
			// Text appended by the sections is shown together once, and only when at least one
			// section produced some.
			if (messages != "") ShowMessages(Host, messages);
			return true;
		}
		catch (System.Data.SqlServerCe.SqlCeException sqlException)
		{
			// SqlCeException is caught before the general Exception handler; in the reverse order
			// this clause would be unreachable and would not compile. Both handlers log the
			// message together with the exception, then throw a new Exception. Its text includes
			// GetOperationName and the original message, and its InnerException is the original,
			// so the original stack trace stays reachable.
			WriteLog(Host, GetString(88800) + sqlException.Message, sqlException);
			throw new System.Exception(GetString(88836) + GetOperationName() + GetString(88880) + sqlException.Message, sqlException);
		}
		catch (System.Exception exception)
		{
			// Any other failure, such as the cast above or an error from the report helpers, is
			// logged and wrapped the same way.
			WriteLog(Host, GetString(88800) + exception.Message, exception);
			throw new System.Exception(GetString(88836) + GetOperationName() + GetString(88880) + exception.Message, exception);
		}
	}
}
}
