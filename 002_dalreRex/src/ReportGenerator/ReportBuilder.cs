/*
 * Turns a line-based text template and two DataTables into a paged plain-text report with
 * fixed-width columns. BuildReport reads numeric settings from the first template lines and drops
 * detail rows whose value in one resource-named column is zero. It then renders a header and a
 * footer from the first row of headerTable through RenderSection, and one padded line per detail
 * row through BuildRows. Every cell passes through ResolveFormula, which fills placeholders with
 * column values, sums of columns, a running counter, or an amount in words from AmountToWords.
 * RunningTotal and StepValue are set by BuildReport and advanced by ResolveFormula, so the counter
 * carries over from cell to cell in rendering order.
 */
using System;
using System.Collections;
using System.Data;

namespace ReportGenerator
{
	internal class ReportBuilder
	{
		/// <summary>
		/// Value written in place of the counter marker by ResolveFormula, which then adds
		/// StepValue to it. If this or StepValue is zero, no counter substitution happens.
		/// </summary>
		public int RunningTotal;

		public int StepValue;

		/// <summary>
		/// Prepends the padding string count times when alignment equals one resource value, or
		/// appends it when alignment equals another. Any other alignment, or a count of zero or
		/// less, returns value unchanged.
		/// </summary>
		protected string PadValue(string value, int count, string alignment)
		{
			if (alignment == LoadResourceString(135036))
			{
				for (int k = 0; k < count; k++)
				{
					value = LoadResourceString(4324) + value;
				}
			}
			if (alignment == LoadResourceString(134940))
			{
				for (int k = 0; k < count; k++)
				{
					value = value + LoadResourceString(4324);
				}
			}
			return value;
		}

		protected double ParseNumber(string text)
		{
			double result;
			try
			{
				if (text == "" || text == LoadResourceString(4542))
				{
					result = 0.0;
				}
				else
				{
					result = Convert.ToDouble(text);
				}
			}
			catch
			{
				result = 0.0;
			}
			return result;
		}

		/// <summary>
		/// The text goes through ParseNumber first, so unparseable input is already 0. The number
		/// is then formatted with a resource format string before Convert.ToInt32, and any failure
		/// there also yields 0.
		/// </summary>
		protected int ParseInteger(string text)
		{
			int result;
			try
			{
				if (text == "" || text == LoadResourceString(4542))
				{
					result = 0;
				}
				else
				{
					double number = ParseNumber(text);
					result = Convert.ToInt32(number.ToString(LoadResourceString(136400)));
				}
			}
			catch
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Twelve replacements run in a fixed order, and each one sees the output of the ones
		/// before it, so reordering them can change the result. Two different source strings map to
		/// the same target.
		/// </summary>
		protected string NormalizeText(string text)
		{
			text = text.Replace(LoadResourceString(15168), LoadResourceString(15174));
			text = text.Replace(LoadResourceString(15288), LoadResourceString(15294));
			text = text.Replace(LoadResourceString(15204), LoadResourceString(15210));
			text = text.Replace(LoadResourceString(15216), LoadResourceString(15222));
			text = text.Replace(LoadResourceString(15240), LoadResourceString(15246));
			text = text.Replace(LoadResourceString(15264), LoadResourceString(15270));
			text = text.Replace(LoadResourceString(15180), LoadResourceString(15174));
			text = text.Replace(LoadResourceString(15300), LoadResourceString(15306));
			text = text.Replace(LoadResourceString(15192), LoadResourceString(15198));
			text = text.Replace(LoadResourceString(15228), LoadResourceString(15234));
			text = text.Replace(LoadResourceString(15252), LoadResourceString(15258));
			text = text.Replace(LoadResourceString(15276), LoadResourceString(15282));
			return text;
		}

		/// <summary>
		/// The expression is the text from one character past the first open marker up to the first
		/// close marker. A column name yields that column's text, which is reformatted as a number
		/// when format equals a resource value. Any other expression is kept as literal text.
		/// </summary>
		protected string ResolveFormula(string template, DataRow row, DataRow wordsRow, string format)
		{
			string open = LoadResourceString(48930);
			string close = LoadResourceString(48936);
			string counterMarker = LoadResourceString(136410);
			double total = 0.0;
			bool found = template.IndexOf(open) >= 0;
			while (found)
			{
				int start = template.IndexOf(open);
				int end = template.IndexOf(close);
				string expression = template.Substring(start + 1, end - start - 1);
				string value;
				if (row.Table.Columns.IndexOf(expression) >= 0)
				{
					value = row[expression].ToString();
					if (format == LoadResourceString(135012))
					{
						value = string.Format(LoadResourceString(414), ParseNumber(value));
					}
				}
				else
				{
					value = expression;
				}
				// A + or - counts only after the first character, so a leading sign alone does not
				// start a sum.
				if (expression.IndexOf('+') > 0 || expression.IndexOf('-') > 0)
				{
					string[] terms = expression.Split('-', '+');
					// Each term except the last gets a resource separator inserted before it, and
					// then every term is removed. What remains is the operator text between terms,
					// which is split on commas so that operators[k] pairs with terms[k].
					string operatorText = expression;
					for (int k = 0; k < terms.Length; k++)
					{
						if (k != terms.Length - 1)
						{
							operatorText = operatorText.Insert(operatorText.IndexOf(terms[k]), LoadResourceString(434));
						}
						operatorText = operatorText.Remove(operatorText.IndexOf(terms[k]), terms[k].Length);
					}
					string[] operators = operatorText.Split(',');
					double[] values = null;
					if (terms.Length != 0)
					{
						values = new double[terms.Length];
					}
					for (int k = 0; k < terms.Length; k++)
					{
						// Terms that are not column names keep their default of 0. A column term
						// whose operator matches neither resource value also adds 0.
						if (row.Table.Columns.IndexOf(terms[k]) >= 0)
						{
							if (operators[k] == "" || operators[k] == LoadResourceString(134856))
							{
								values[k] = ParseNumber(row[terms[k]].ToString());
							}
							else if (operators[k] == LoadResourceString(4548))
							{
								values[k] = -1.0 * ParseNumber(row[terms[k]].ToString());
							}
						}
						total += values[k];
					}
					value = string.Format(LoadResourceString(414), total);
				}
				// The marker must appear after the first character of the expression. For example,
				// with RunningTotal 1 and StepValue 1, the first substitution writes 1 and the
				// next writes 2.
				if (expression.IndexOf(counterMarker) > 0 && StepValue != 0 && RunningTotal != 0)
				{
					value = value.Replace(counterMarker, RunningTotal.ToString());
					RunningTotal += StepValue;
				}
				value = NormalizeText(value);
				// Replace swaps every occurrence of the same placeholder at once, so repeated
				// placeholders share one value and the counter advances only once for them.
				template = template.Replace(open + expression + close, value);
				found = template.IndexOf(open) > 0;
			}

			string wordsOpen = LoadResourceString(136428);
			string wordsClose = LoadResourceString(136434);
			found = template.IndexOf(wordsOpen) >= 0;
			// Same scan with a second pair of markers. A non-string column is spelled out through
			// AmountToWords using wordsRow, and a string column is copied unchanged.
			while (found)
			{
				int start = template.IndexOf(wordsOpen);
				int end = template.IndexOf(wordsClose);
				string expression = template.Substring(start + 1, end - start - 1);
				string value;
				if (row.Table.Columns.IndexOf(expression) >= 0)
				{
					if (row.Table.Columns[expression].DataType != typeof(string))
					{
						value = AmountToWords(ParseNumber(row[expression].ToString()), wordsRow);
					}
					else
					{
						value = row[expression].ToString();
					}
				}
				else
				{
					value = expression;
				}
				value = NormalizeText(value);
				template = template.Replace(wordsOpen + expression + wordsClose, value);
				found = template.IndexOf(wordsOpen) > 0;
			}
			return template;
		}

		protected string RenderSection(char mode, string[] lines, int startIndex, int lineCount, int maxWidth, int indent, DataTable table, ref int endIndex, DataRow wordsRow)
		{
			string text = "";
			// Template lines still carry any '\r' left over from the split on '\n', and that
			// character is what separates lines again at the next step. Only mode 'B' stops at the
			// end marker and reports its index. Other modes read to the end of the template and
			// leave endIndex untouched.
			for (int k = startIndex; k < lines.Length; k++)
			{
				if (mode == 'B' && lines[k].IndexOf(LoadResourceString(136440)) != -1)
				{
					endIndex = k;
					break;
				}
				text = text + lines[k];
			}

			string rendered = "";
			foreach (string line in text.Split('\r'))
			{
				string lineText = "";
				string[] cells = line.Split('|');
				for (int k = 0; k < cells.Length; k++)
				{
					// A cell holding this marker makes the line its raw cell text. Any cells
					// already built on the line are dropped, and the rest are not resolved.
					if (cells[k].IndexOf(LoadResourceString(136458)) >= 0)
					{
						lineText = cells[k];
						break;
					}
					int width = 5;
					string alignment = LoadResourceString(15294);
					// A cell is written "text=" followed by one alignment character and a width.
					// Without '=', the cell is neither truncated nor padded.
					string[] parts = cells[k].Split('=');
					if (parts.Length > 1)
					{
						width = ParseInteger(parts[1].Substring(1));
						alignment = parts[1].Substring(0, 1);
					}
					// Every cell resolves against table.Rows[0], so the table passed in needs at
					// least one row.
					string cell = ResolveFormula(parts[0], table.Rows[0], wordsRow, alignment);
					if (parts.Length > 1)
					{
						if (cell.Length > width)
						{
							cell = cell.Substring(0, width);
						}
						else
						{
							// The pad count is taken before the loop because the cell grows inside
							// it. For example, width 8 and "abc" give 5 pads. The default
							// alignment value appends padding after the text, and any other value
							// prepends it.
							int length = cell.Length;
							for (int pad = 0; pad < width - length; pad++)
							{
								if (alignment == LoadResourceString(15294))
								{
									cell = cell + LoadResourceString(4324);
								}
								else
								{
									cell = LoadResourceString(4324) + cell;
								}
							}
						}
					}
					lineText = lineText + cell;
				}
				rendered = rendered + lineText + LoadResourceString(22402);
			}

			string[] rows = rendered.Split('\r');
			for (int k = 0; k < rows.Length; k++)
			{
				if (rows[k].Length > maxWidth)
				{
					rows[k] = rows[k].Substring(0, maxWidth);
				}
			}
			text = "";
			for (int k = 0; k < rows.Length; k++)
			{
				text = text + rows[k] + LoadResourceString(22110);
			}

			string[] outputLines = text.Split('\n');
			text = "";
			// Output is always exactly lineCount lines, each indented by indent padding strings.
			// Lines the section lacks are filled with bare separators so the section keeps its
			// height.
			for (int k = 0; k < lineCount; k++)
			{
				if (k < outputLines.Length)
				{
					for (int pad = 0; pad < indent; pad++)
					{
						outputLines[k] = LoadResourceString(4324) + outputLines[k];
					}
					text = text + outputLines[k] + LoadResourceString(22110);
				}
				else
				{
					text = text + LoadResourceString(22110);
				}
			}
			return text;
		}

		/// <summary>
		/// Renders one line per detail row from the single row template and splits the lines into
		/// pages of linesPerPage. Each time linesPerPage rows with a total cell have been counted,
		/// the running total is added to subtotals.
		/// </summary>
		protected string[] BuildRows(string[] lines, int rowIndex, int linesPerPage, int maxWidth, int indent, DataTable table, ref int endIndex, DataRow wordsRow, ref ArrayList subtotals)
		{
			// Only the line at rowIndex is used as the row template. The scan that follows, which
			// starts at that same line, only locates the end marker.
			string rowTemplate = lines[rowIndex];
			for (int k = rowIndex; k < lines.Length; k++)
			{
				if (lines[k].IndexOf(LoadResourceString(136474)) != -1)
				{
					endIndex = k;
					break;
				}
			}

			double total = 0.0;
			string text = "";
			string[] cells = rowTemplate.Split('|');
			// Starting the counter at 1 and resetting it to 0 before the increment means a
			// subtotal is recorded after every linesPerPage rows with a total cell. The total is
			// cumulative, not per page.
			int totalCounter = 1;
			foreach (DataRow row in table.Rows)
			{
				string line = "";
				bool rowHasTotal = false;
				for (int k = 0; k < cells.Length; k++)
				{
					bool isTotal = false;
					int width = 5;
					string alignment = LoadResourceString(15294);
					string[] parts = cells[k].Split('=');
					if (parts.Length > 1)
					{
						// A cell counts toward the total only if it has a width spec and its
						// expression contains this marker.
						if (parts[0].IndexOf(LoadResourceString(136494)) > -1)
						{
							isTotal = true;
						}
						width = ParseInteger(parts[1].Substring(1));
						alignment = parts[1].Substring(0, 1);
					}
					string cell = ResolveFormula(parts[0], row, wordsRow, alignment);
					if (isTotal)
					{
						// The resolved text is parsed before truncation, and unparseable text adds
						// 0.
						total += ParseNumber(cell);
						rowHasTotal = true;
					}
					if (cell.Length > width)
					{
						cell = cell.Substring(0, width);
					}
					else
					{
						int length = cell.Length;
						for (int pad = 0; pad < width - length; pad++)
						{
							if (alignment == LoadResourceString(15294))
							{
								cell = cell + LoadResourceString(4324);
							}
							else
							{
								cell = LoadResourceString(4324) + cell;
							}
						}
					}
					line = line + cell;
				}
				if (rowHasTotal)
				{
					if (totalCounter == linesPerPage)
					{
						subtotals.Add(total);
						totalCounter = 0;
					}
					totalCounter++;
				}
				text = text + line + LoadResourceString(22110);
			}

			string margin = "";
			for (int k = 0; k < indent; k++)
			{
				margin = LoadResourceString(4324) + margin;
			}

			string[] rowLines = text.Split('\n');
			// Text ends with a line break, so the split adds one trailing empty line, which is left
			// out of the page count. For example, 10 rows with 5 per page give 11 lines and 2 full
			// pages.
			int pageCount = (rowLines.Length - 2) / linesPerPage;
			// With more than one page's worth of lines, pageCount + 1 pages are made. For example,
			// 12 rows at 5 per page give 13 pieces, pageCount (13-2)/5 = 2, and 3 pages. Page 2
			// takes indices 10 to 12.
			string[] pages = new string[1];
			if (pageCount > 0)
			{
				pages = new string[pageCount + 1];
				for (int page = 0; page < pageCount + 1; page++)
				{
					for (int k = 0; k < linesPerPage; k++)
					{
						int index = k + linesPerPage * page;
						if (rowLines.Length > index)
						{
							// The final piece is the empty one after the last break, and appending
							// it without a separator avoids an extra blank line.
							if (rowLines.Length - 1 == index)
							{
								pages[page] = pages[page] + margin + rowLines[index];
							}
							else
							{
								pages[page] = pages[page] + margin + rowLines[index] + LoadResourceString(22110);
							}
						}
					}
				}
			}
			else
			{
				// A single page receives every piece, including the trailing empty one, each
				// followed by a separator.
				for (int k = 0; k < rowLines.Length; k++)
				{
					pages[0] = pages[0] + margin + rowLines[k] + LoadResourceString(22110);
				}
			}

			for (int page = 0; page < pages.Length; page++)
			{
				if (pages[page] == null)
				{
					continue;
				}
				// Short pages are topped up with separators so that every page keeps the same
				// height.
				string[] pageLines = pages[page].Split('\n');
				if (pageLines.Length < linesPerPage)
				{
					for (int k = 0; k < linesPerPage - pageLines.Length + 1; k++)
					{
						pages[page] = pages[page] + LoadResourceString(22110);
					}
				}
			}
			return pages;
		}

		public string BuildReport(string template, DataTable headerTable, DataTable detailTable, DataRow wordsRow)
		{
			// Rows are removed from the end backwards so that RemoveAt never shifts rows not yet
			// visited. AcceptChanges then commits the removals to the caller's table.
			for (int k = detailTable.Rows.Count - 1; k >= 0; k--)
			{
				DataRow row = detailTable.Rows[k];
				if (detailTable.Columns.IndexOf(LoadResourceString(5328)) > -1 && !row.IsNull(LoadResourceString(5328)) && Convert.ToDecimal(row[LoadResourceString(5328)]) == decimal.Zero)
				{
					detailTable.Rows.RemoveAt(k);
				}
			}
			detailTable.AcceptChanges();

			string[] lines = template.Split('\n');
			if (lines.Length < 5)
			{
				return null;
			}
			int topMargin = ParseInteger(lines[0]);
			int indent = ParseInteger(lines[1]);
			int pageWidth = ParseInteger(lines[2]);
			int headerLines = ParseInteger(lines[3]);
			int rowsPerPage = ParseInteger(lines[4]);
			if (rowsPerPage == -1)
			{
				// A value of -1 puts every row on one page. For example, 10 rows give 12, so
				// BuildRows computes (11-2)/12 = 0 and makes a single page.
				rowsPerPage = detailTable.Rows.Count + 2;
			}
			int footerLines = ParseInteger(lines[5]);

			int lineIndex = 6;
			string counterLine = lines[lineIndex];
			// An optional "start,step" counter line comes next unless it holds this marker. When
			// the counter line is present, the start marker is expected on the line after it.
			if (counterLine.IndexOf(LoadResourceString(136512)) == -1)
			{
				string[] counter = counterLine.Split(',');
				RunningTotal = ParseInteger(counter[0]);
				StepValue = ParseInteger(counter[1]);
				lineIndex++;
			}
			else
			{
				RunningTotal = 0;
				StepValue = 0;
			}

			// Zero or unparseable section sizes make the template invalid, since ParseInteger maps
			// bad text to 0.
			if (headerLines == 0 || rowsPerPage == 0 || footerLines == 0)
			{
				return null;
			}
			if (pageWidth < 20)
			{
				return null;
			}
			if (lines[lineIndex].IndexOf(LoadResourceString(136528)) == -1)
			{
				return null;
			}

			int headerEnd = -1;
			// Header lines follow the start marker. headerEnd becomes the index of the header's
			// end marker, and the row template is the line after it.
			string header = RenderSection('B', lines, lineIndex + 1, headerLines, pageWidth, indent, headerTable, ref headerEnd, wordsRow);
			if (headerEnd == -1)
			{
				return null;
			}

			int rowsEnd = -1;
			ArrayList subtotals = new ArrayList();
			string[] pages = BuildRows(lines, headerEnd + 1, rowsPerPage, pageWidth, indent, detailTable, ref rowsEnd, wordsRow, ref subtotals);
			if (rowsEnd == -1)
			{
				return null;
			}
			// The footer takes every line after the rows' end marker and is rendered from
			// headerTable, as the header is.
			string footer = RenderSection('F', lines, rowsEnd + 1, footerLines, pageWidth, indent, headerTable, ref headerEnd, wordsRow);

			string report = "";
			for (int page = 0; page < pages.Length; page++)
			{
				string margin = "";
				for (int k = 0; k < topMargin; k++)
				{
					margin = margin + LoadResourceString(22110);
				}
				// Every page except the last ends in a subtotal block, and the last page ends in
				// the footer.
				if (page != pages.Length - 1)
				{
					string subtotalBlock = "";
					// The first pass writes the formatted subtotal, indented by indent padding
					// strings. The remaining footerLines passes append separators, so the block is
					// as tall as the footer. With no subtotals, the whole block is separators.
					for (int k = 0; k < footerLines + 1; k++)
					{
						if (subtotals.Count > 0 && k == 0)
						{
							subtotalBlock = string.Format(LoadResourceString(136548), ParseNumber(subtotals[page].ToString()));
							subtotalBlock = PadValue(subtotalBlock, indent, LoadResourceString(135036));
						}
						else
						{
							subtotalBlock = subtotalBlock + LoadResourceString(22110);
						}
					}
					report = report + margin + header + LoadResourceString(22110) + pages[page] + LoadResourceString(22110) + subtotalBlock + LoadResourceString(22110);
				}
				else
				{
					report = report + margin + header + LoadResourceString(22110) + pages[page] + LoadResourceString(22110) + footer;
				}
				// A resource page separator follows every page, including the last.
				report = report + LoadResourceString(136602);
			}
			return report;
		}

		public string AmountToWords(double amount, DataRow currencyRow)
		{
			// Arrays are indexed by digit value. Index 0 is never filled because zero digits are
			// skipped. hundreds[1] is the bare hundred word, and the other entries prefix it with
			// the matching ones word.
			string[] ones = new string[10];
			string[] tens = new string[10];
			string[] hundreds = new string[10];
			ones[1] = LoadResourceString(4712);
			ones[2] = LoadResourceString(4722);
			ones[3] = LoadResourceString(136608);
			ones[4] = LoadResourceString(4740);
			ones[5] = LoadResourceString(4752);
			ones[6] = LoadResourceString(4762);
			ones[7] = LoadResourceString(4774);
			ones[8] = LoadResourceString(4786);
			ones[9] = LoadResourceString(4800);
			tens[1] = LoadResourceString(4814);
			tens[2] = LoadResourceString(4822);
			tens[3] = LoadResourceString(4836);
			tens[4] = LoadResourceString(4848);
			tens[5] = LoadResourceString(4860);
			tens[6] = LoadResourceString(4872);
			tens[7] = LoadResourceString(4888);
			tens[8] = LoadResourceString(4904);
			tens[9] = LoadResourceString(4920);
			string hundred = LoadResourceString(5018);
			hundreds[1] = hundred;
			for (int k = 2; k < 10; k++)
			{
				hundreds[k] = ones[k] + hundred;
			}

			// The amount is formatted and then left-padded to 15 characters, or not padded if the
			// text is already longer. The code reads characters 0 to 11 as four three-digit groups
			// and characters 13 and 14 as two fraction digits, so the format must produce that
			// layout.
			string digits = string.Format(LoadResourceString(414), amount);
			int padding = 15 - digits.Length;
			for (int k = 1; k <= padding; k++)
			{
				digits = digits.Insert(0, LoadResourceString(4324));
			}

			string words = "";
			string part = "";
			for (int group = 0; group <= 3; group++)
			{
				bool hasDigits = false;
				for (int position = 1; position <= 3; position++)
				{
					string digitText = digits.Substring(group * 3 + position - 1, 1);
					if (digitText.Trim() == "")
					{
						continue;
					}
					int digit = ParseInteger(digitText);
					if (digit == 0)
					{
						continue;
					}
					switch (position)
					{
					case 1:
						part = hundreds[digit];
						break;
					case 2:
						part = tens[digit];
						break;
					case 3:
						// In the third group, a lone 1 with no digit before it emits no digit
						// word, leaving only that group's scale word. For example, 1000 yields
						// just the scale word for group 2.
						if (group == 2 && !hasDigits && digit == 1)
						{
							part = "";
						}
						else
						{
							part = ones[digit];
						}
						break;
					}
					words = words + part;
					hasDigits = true;
				}
				// Groups 0 to 2 take scale words from resources, and the last group takes none. A
				// group of all zeros adds nothing.
				if (hasDigits)
				{
					switch (group)
					{
					case 0:
						part = LoadResourceString(4976);
						break;
					case 1:
						part = LoadResourceString(4992);
						break;
					case 2:
						part = LoadResourceString(5008);
						break;
					case 3:
						part = "";
						break;
					}
					words = words + part;
				}
			}

			// The currency name is appended only when there are integer words and the column
			// exists. An empty column value falls back to a resource default.
			if (words != "" && currencyRow != null && currencyRow.Table.Columns[LoadResourceString(136616)] != null)
			{
				if (currencyRow[LoadResourceString(136616)].ToString() == "")
				{
					words = words + LoadResourceString(136642);
				}
				else
				{
					words = words + LoadResourceString(4324) + currencyRow[LoadResourceString(136616)].ToString() + LoadResourceString(4324);
				}
			}

			bool hasFraction = false;
			// Fraction digits use the same tens and ones words. A character equal to the resource
			// separator is skipped, as is any zero digit.
			for (int position = 2; position <= 3; position++)
			{
				string digitText = digits.Substring(12 + position - 1, 1);
				if (digitText == LoadResourceString(434))
				{
					continue;
				}
				int digit = ParseInteger(digitText);
				if (digit == 0)
				{
					continue;
				}
				if (position == 2)
				{
					part = tens[digit];
				}
				else
				{
					part = ones[digit];
				}
				words = words + part;
				hasFraction = true;
			}

			// The fraction unit name comes from a second column. An empty value there falls back
			// to a resource default.
			if (hasFraction && currencyRow != null)
			{
				if (currencyRow[LoadResourceString(136656)].ToString() == "")
				{
					words = words + LoadResourceString(136682);
				}
				else
				{
					words = words + LoadResourceString(4324) + currencyRow[LoadResourceString(136656)].ToString();
				}
			}
			return words;
		}

		/// <summary>
		/// Every marker, separator and word that the class compares or emits is fetched through
		/// this call to Resources2.StringResources.McssC4qyjRi and cast to string.
		/// </summary>
		internal static string LoadResourceString(int id)
		{
			return (string)Resources2.StringResources.McssC4qyjRi(id);
		}
	}
}
