/*
 * Renders a fixed-width text printout from a line-based template, a header table, a detail table
 * and a settings row. Render reads layout numbers from the first template lines and removes detail
 * rows whose Text(5224) column is zero. It then uses BuildBlock to build the header and footer
 * blocks and BuildDetailPages to split the detail rows into pages. Both fill placeholders through
 * FillFields, which expands column sums and turns amounts into words through AmountToText. Counter
 * and CounterStep are shared state: Render sets them, and FillFields advances them on each counter
 * replacement, so numbering continues across rows and pages within one Render call.
 */
using System;
using System.Collections;
using System.Data;

namespace privaTo.Modules.Pos.Barcode
{
	internal class PrintTemplateEngine
	{
		/// <summary>
		/// Value written in place of the Text(124154) token in a field. Replacement happens only
		/// while both this and CounterStep are nonzero, so a counter that reaches 0 stops
		/// numbering.
		/// </summary>
		public int Counter;
		public int CounterStep;

		public PrintTemplateEngine()
		{
			Counter = 0;
			CounterStep = 0;
		}

		/// <summary>
		/// Every marker, padding string and word used by the class comes from this numeric lookup.
		/// </summary>
		private static string Text(int id)
		{
			return GHheRY7OEnsX0IEa8A.QnABpZhUcBKr9P9ral.EGP9t65miBa(id);
		}

		/// <summary>
		/// Adds count copies of Text(4220) in front when side equals Text(124120), or at the end
		/// when it equals Text(124126). Any other side, or a count of zero or less, returns text
		/// unchanged.
		/// </summary>
		protected string PadText(string text, int count, string side)
		{
			if (side == Text(124120))
			{
				for (int i = 0; i < count; i++)
				{
					text = Text(4220) + text;
				}
			}
			if (side == Text(124126))
			{
				for (int i = 0; i < count; i++)
				{
					text = text + Text(4220);
				}
			}
			return text;
		}

		/// <summary>
		/// Empty input, Text(4438) and any conversion failure all give 0, so callers never have to
		/// handle an exception.
		/// </summary>
		protected double ParseNumber(string value)
		{
			double result;
			try
			{
				if (value == "" || value == Text(4438))
				{
					result = 0d;
				}
				else
				{
					result = Convert.ToDouble(value);
				}
			}
			catch
			{
				result = 0d;
			}
			return result;
		}

		protected int ParseInteger(string value)
		{
			int result;
			try
			{
				if (value == "" || value == Text(4438))
				{
					result = 0;
				}
				else
				{
					double number = ParseNumber(value);
					// The double is formatted with Text(124132) before Convert.ToInt32, so what a
					// fractional input becomes depends on that format. A failure in either step
					// gives 0.
					result = Convert.ToInt32(number.ToString(Text(124132)));
				}
			}
			catch
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// The twelve replacements run in this order, and each one sees the output of the earlier
		/// ones. Text(14894) and Text(14906) both map to Text(14900).
		/// </summary>
		protected string ReplaceCharacters(string text)
		{
			text = text.Replace(Text(14894), Text(14900));
			text = text.Replace(Text(15014), Text(15020));
			text = text.Replace(Text(14930), Text(14936));
			text = text.Replace(Text(14942), Text(14948));
			text = text.Replace(Text(14966), Text(14972));
			text = text.Replace(Text(14990), Text(14996));
			text = text.Replace(Text(14906), Text(14900));
			text = text.Replace(Text(15026), Text(15032));
			text = text.Replace(Text(14918), Text(14924));
			text = text.Replace(Text(14954), Text(14960));
			text = text.Replace(Text(14978), Text(14984));
			text = text.Replace(Text(15002), Text(15008));
			return text;
		}

		/// <summary>
		/// Runs two passes. The first replaces fields between Text(48286) and Text(48292) with a
		/// column value, a signed sum or a counter. The second replaces fields between Text(124172)
		/// and Text(124178) with words from AmountToText or a string column. A name that is not a
		/// column is written back as itself.
		/// </summary>
		protected string FillFields(string text, DataRow row, DataRow settings, string format)
		{
			int start;
			int end;
			string name;
			string value;
			string token;
			double sum = 0d;

			bool found = text.IndexOf(Text(48286)) >= 0;
			while (found)
			{
				start = text.IndexOf(Text(48286));
				end = text.IndexOf(Text(48292));
				// The closing marker has to follow the opening one, or Substring throws.
				name = text.Substring(start + 1, end - start - 1);
				value = "";
				if (row.Table.Columns.IndexOf(name) >= 0)
				{
					value = row[name].ToString();
					if (format == Text(124142))
					{
						// When format equals Text(124142), the column value is reparsed and
						// reformatted with Text(36), so non-numeric text becomes the formatted 0.
						value = string.Format(Text(36), ParseNumber(value));
					}
				}
				else
				{
					value = name;
				}

				string[] parts = null;
				string[] operators = null;
				string operatorText = name;
				// A + or - after the first character turns the name into an expression. The column
				// names become parts, and the signs left after each part is removed are split on
				// ',' into operators, matched to parts by position.
				if (name.IndexOf('+') > 0 || name.IndexOf('-') > 0)
				{
					char[] separators = new char[] { '-', '+' };
					parts = name.Split(separators);
					for (int k = 0; k < parts.Length; k++)
					{
						if (k != parts.Length - 1)
						{
							operatorText = operatorText.Insert(operatorText.IndexOf(parts[k]), Text(56));
						}
						operatorText = operatorText.Remove(operatorText.IndexOf(parts[k]), parts[k].Length);
					}
					operators = operatorText.Split(new char[] { ',' });
				}

				// Each part found as a column adds its value, or subtracts it when its operator
				// equals Text(4444). Unknown parts count as 0. For example, columns with values 10
				// and 3, where the second operator is Text(4444), give 7, formatted with Text(36).
				if (parts != null)
				{
					double[] values = null;
					if (parts.Length != 0)
					{
						values = new double[parts.Length];
					}
					sum = 0d;
					for (int k = 0; k < parts.Length; k++)
					{
						if (row.Table.Columns.IndexOf(parts[k]) >= 0)
						{
							if (operators[k] == "" || operators[k] == Text(124148))
							{
								values[k] = ParseNumber(row[parts[k]].ToString());
							}
							else if (operators[k] == Text(4444))
							{
								values[k] = -1d * ParseNumber(row[parts[k]].ToString());
							}
						}
						sum += values[k];
					}
					value = string.Format(Text(36), sum);
				}

				// With Counter 1 and CounterStep 1, the first replacement writes 1 and the next
				// one writes 2. The token must appear after the first character of the name.
				if (name.IndexOf(Text(124154)) > 0 && CounterStep != 0 && Counter != 0)
				{
					value = value.Replace(Text(124154), Counter.ToString());
					Counter += CounterStep;
				}

				token = Text(48286) + name + Text(48292);
				value = ReplaceCharacters(value);
				// Replace swaps every copy of the same token at once, so a repeated field is
				// resolved in one pass.
				text = text.Replace(token, value);
				start = text.IndexOf(Text(48286));
				found = start > 0;
			}

			found = text.IndexOf(Text(124172)) >= 0;
			while (found)
			{
				start = text.IndexOf(Text(124172));
				end = text.IndexOf(Text(124178));
				name = text.Substring(start + 1, end - start - 1);
				token = Text(124172) + name + Text(124178);
				value = "";
				if (row.Table.Columns.IndexOf(name) >= 0)
				{
					// Non-string columns are spelled out in words, and string columns are copied
					// as they are.
					if (row.Table.Columns[name].DataType != typeof(string))
					{
						value = AmountToText(ParseNumber(row[name].ToString()), settings);
					}
					else
					{
						value = row[name].ToString();
					}
				}
				else
				{
					value = name;
				}
				value = ReplaceCharacters(value);
				text = text.Replace(token, value);
				start = text.IndexOf(Text(124172));
				found = start > 0;
			}
			return text;
		}

		/// <summary>
		/// Joins template lines from startLine. With 'B' it stops at the first line containing
		/// Text(124184) and reports that index through endLine. Any other blockType reads to the
		/// end and leaves endLine as it was. Values always come from the first row of table, so an
		/// empty table throws.
		/// </summary>
		protected string BuildBlock(char blockType, string[] lines, int startLine, int lineCount, int width, int margin, DataTable table, ref int endLine, DataRow settings)
		{
			string text = "";
			for (int index = startLine; index < lines.Length; index++)
			{
				if (blockType == 'B' && lines[index].IndexOf(Text(124184)) != -1)
				{
					endLine = index;
					break;
				}
				text = text + lines[index];
			}

			string result = "";
			string[] rows = text.Split(new char[] { '\r' });
			for (int line = 0; line < rows.Length; line++)
			{
				string built = "";
				string[] fields = rows[line].Split(new char[] { '|' });
				for (int f = 0; f < fields.Length; f++)
				{
					// A field containing Text(124202) becomes the whole row text, and the fields
					// after it are dropped.
					if (fields[f].IndexOf(Text(124202)) >= 0)
					{
						built = fields[f];
						break;
					}
					// Without an '=' these defaults are unused and the value is neither padded nor
					// truncated.
					int size = 5;
					string align = Text(15020);
					string[] spec = fields[f].Split(new char[] { '=' });
					if (spec.Length > 1)
					{
						// The first character after '=' is the alignment and the rest is the
						// width. For example, "x12" gives align "x" and size 12: a 15-character
						// value is cut to 12, and a 4-character value gets 8 Text(4220) added on
						// the end when align equals Text(15020), otherwise in front.
						size = ParseInteger(spec[1].Substring(1));
						align = spec[1].Substring(0, 1);
					}
					string value = FillFields(spec[0], table.Rows[0], settings, align);
					if (spec.Length > 1)
					{
						if (value.Length > size)
						{
							value = value.Substring(0, size);
						}
						else
						{
							int length = value.Length;
							for (int n = 0; n < size - length; n++)
							{
								if (align == Text(15020))
								{
									value = value + Text(4220);
								}
								else
								{
									value = Text(4220) + value;
								}
							}
						}
					}
					built = built + value;
				}
				result = result + built + Text(21982);
			}

			string[] output = result.Split(new char[] { '\r' });
			for (int n = 0; n < output.Length; n++)
			{
				if (output[n].Length > width)
				{
					// Each output line is cut to the page width after field padding, so the fields
					// on the right are the ones lost.
					output[n] = output[n].Substring(0, width);
				}
			}

			text = "";
			for (int n = 0; n < output.Length; n++)
			{
				text = text + output[n] + Text(21636);
			}

			string[] block = text.Split(new char[] { '\n' });
			text = "";
			// Emits exactly lineCount lines, each prefixed with margin copies of Text(4220). Extra
			// block lines are dropped and missing ones become bare Text(21636).
			for (int n = 0; n < lineCount; n++)
			{
				if (n < block.Length)
				{
					for (int m = 0; m < margin; m++)
					{
						block[n] = Text(4220) + block[n];
					}
					text = text + block[n] + Text(21636);
				}
				else
				{
					text = text + Text(21636);
				}
			}
			return text;
		}

		/// <summary>
		/// Only lines[startLine] is used as the row template. endLine is the first line from
		/// startLine on that contains Text(124218), which can be startLine itself. If none is
		/// found, endLine is left unchanged.
		/// </summary>
		protected string[] BuildDetailPages(string[] lines, int startLine, int linesPerPage, int width, int margin, DataTable table, ref int endLine, DataRow settings, ref ArrayList pageTotals)
		{
			string template = lines[startLine];
			for (int index = startLine; index < lines.Length; index++)
			{
				if (lines[index].IndexOf(Text(124218)) != -1)
				{
					endLine = index;
					break;
				}
			}

			// total is never reset, so each stored page total is cumulative over all earlier rows.
			double total = 0d;
			string text = "";
			string[] fields = template.Split(new char[] { '|' });
			int count = 1;
			foreach (DataRow row in table.Rows)
			{
				string built = "";
				bool rowSummed = false;
				for (int f = 0; f < fields.Length; f++)
				{
					bool summed = false;
					int size = 5;
					string align = Text(15020);
					string[] spec = fields[f].Split(new char[] { '=' });
					if (spec.Length > 1)
					{
						// A field whose expression contains Text(124238) adds its filled value to
						// the running total.
						if (spec[0].IndexOf(Text(124238)) > -1)
						{
							summed = true;
						}
						size = ParseInteger(spec[1].Substring(1));
						align = spec[1].Substring(0, 1);
					}
					string value = FillFields(spec[0], row, settings, align);
					if (summed)
					{
						total += ParseNumber(value);
						rowSummed = true;
					}
					// Unlike BuildBlock, detail fields are always padded or cut, using width 5
					// when no '=' is given.
					if (value.Length > size)
					{
						value = value.Substring(0, size);
					}
					else
					{
						int length = value.Length;
						for (int n = 0; n < size - length; n++)
						{
							if (align == Text(15020))
							{
								value = value + Text(4220);
							}
							else
							{
								value = Text(4220) + value;
							}
						}
					}
					built = built + value;
				}
				// count goes up once for each row that has a summed field, so a total is stored
				// every linesPerPage rows.
				if (rowSummed)
				{
					if (count == linesPerPage)
					{
						pageTotals.Add(total);
						count = 0;
					}
					count++;
				}
				text = text + built + Text(21636);
			}

			string indent = "";
			for (int n = 0; n < margin; n++)
			{
				indent = Text(4220) + indent;
			}

			string[] rowLines = text.Split(new char[] { '\n' });
			// One page more than the whole pages is allocated so that the rest fits. The empty
			// piece after the final newline is left out of the count.
			int pageCount = (rowLines.Length - 2) / linesPerPage;
			string[] pages = new string[1];
			if (pageCount > 0)
			{
				pages = new string[pageCount + 1];
				for (int page = 0; page < pageCount + 1; page++)
				{
					for (int n = 0; n < linesPerPage; n++)
					{
						int position = n + linesPerPage * page;
						if (rowLines.Length > position)
						{
							// The last piece gets no Text(21636) added.
							if (rowLines.Length - 1 == position)
							{
								pages[page] = pages[page] + indent + rowLines[position];
							}
							else
							{
								pages[page] = pages[page] + indent + rowLines[position] + Text(21636);
							}
						}
					}
				}
			}
			else
			{
				// When all rows fit in one page, every piece goes on page 0, each with the indent.
				for (int n = 0; n < rowLines.Length; n++)
				{
					pages[0] = pages[0] + indent + rowLines[n] + Text(21636);
				}
			}

			for (int page = 0; page < pages.Length; page++)
			{
				if (pages[page] != null)
				{
					string[] pageLines = pages[page].Split(new char[] { '\n' });
					// Short pages are filled out with Text(21636). A page that received no lines
					// stays null and is skipped here.
					if (pageLines.Length < linesPerPage)
					{
						for (int n = 0; n < linesPerPage - pageLines.Length + 1; n++)
						{
							pages[page] = pages[page] + Text(21636);
						}
					}
				}
			}
			return pages;
		}

		/// <summary>
		/// The template starts with top blank lines, margin, width, header lines, detail lines per
		/// page and footer lines. An optional "start,step" counter line containing Text(124256) may
		/// follow, then a line that must contain Text(124272). Returns null on any failed check or
		/// missing end marker.
		/// </summary>
		public string Render(string template, DataTable header, DataTable details, DataRow settings)
		{
			// Walking backwards keeps RemoveAt from shifting rows that have not been checked yet.
			// The caller's details table is changed, and AcceptChanges then commits the removals.
			for (int index = details.Rows.Count - 1; index >= 0; index--)
			{
				DataRow row = details.Rows[index];
				if (details.Columns.IndexOf(Text(5224)) > -1 && !row.IsNull(Text(5224)) && Convert.ToDecimal(row[Text(5224)]) == decimal.Zero)
				{
					details.Rows.RemoveAt(index);
				}
			}
			details.AcceptChanges();

			string[] lines = template.Split(new char[] { '\n' });
			if (lines.Length < 5)
			{
				return null;
			}

			int topLines = ParseInteger(lines[0]);
			int margin = ParseInteger(lines[1]);
			int width = ParseInteger(lines[2]);
			int headerLines = ParseInteger(lines[3]);
			int detailLines = ParseInteger(lines[4]);
			if (detailLines == -1)
			{
				// A value of -1 sizes one page to hold every row plus two lines.
				detailLines = details.Rows.Count + 2;
			}
			int footerLines = ParseInteger(lines[5]);

			int lineIndex = 6;
			string counterLine = lines[lineIndex];
			if (counterLine.IndexOf(Text(124256)) == -1)
			{
				Counter = 0;
				CounterStep = 0;
			}
			else
			{
				string[] counterValues = counterLine.Split(new char[] { ',' });
				Counter = ParseInteger(counterValues[0]);
				CounterStep = ParseInteger(counterValues[1]);
				lineIndex++;
			}

			if (headerLines == 0 || detailLines == 0 || footerLines == 0)
			{
				return null;
			}
			if (width < 20)
			{
				return null;
			}
			if (lines[lineIndex].IndexOf(Text(124272)) == -1)
			{
				return null;
			}

			int headerEnd = -1;
			string headerText = BuildBlock('B', lines, lineIndex + 1, headerLines, width, margin, header, ref headerEnd, settings);
			if (headerEnd == -1)
			{
				return null;
			}

			int detailEnd = -1;
			ArrayList pageTotals = new ArrayList();
			string[] pages = BuildDetailPages(lines, headerEnd + 1, detailLines, width, margin, details, ref detailEnd, settings, ref pageTotals);
			if (detailEnd == -1)
			{
				return null;
			}

			// The footer also reads from the header table, and 'F' makes it run to the end of the
			// template.
			string footerText = BuildBlock('F', lines, detailEnd + 1, footerLines, width, margin, header, ref headerEnd, settings);

			string result = "";
			for (int page = 0; page < pages.Length; page++)
			{
				string top = "";
				for (int n = 0; n < topLines; n++)
				{
					top = top + Text(21636);
				}

				if (page != pages.Length - 1)
				{
					string carried = "";
					// On n = 0 the carried text is set to the cumulative total formatted with
					// Text(124292), indented by margin, and each later pass adds Text(21636). A
					// page without a stored total gets footerLines + 1 Text(21636) instead.
					for (int n = 0; n < footerLines + 1; n++)
					{
						if (pageTotals.Count > page && n == 0)
						{
							carried = string.Format(Text(124292), ParseNumber(pageTotals[page].ToString()));
							carried = PadText(carried, margin, Text(124120));
						}
						else
						{
							carried = carried + Text(21636);
						}
					}
					result = string.Concat(new string[] { result, top, headerText, Text(21636), pages[page], Text(21636), carried, Text(21636) });
				}
				else
				{
					result = string.Concat(new string[] { result, top, headerText, Text(21636), pages[page], Text(21636), footerText });
				}
				// Text(124346) is added after every page, including the last one.
				result = result + Text(124346);
			}
			return result;
		}

		/// <summary>
		/// Spells out the amount formatted with Text(36) and left-padded with Text(4220) to 15
		/// characters. Characters 0 to 11 form four three-digit groups, with words added after
		/// groups 0 to 2. Characters 13 and 14 are then spelled out as a second part.
		/// </summary>
		public string AmountToText(double amount, DataRow settings)
		{
			string[] ones = new string[10];
			string[] tens = new string[10];
			string[] hundreds = new string[10];
			string part = "";
			int digit;

			ones[1] = Text(4608);
			ones[2] = Text(4618);
			ones[3] = Text(124352);
			ones[4] = Text(4636);
			ones[5] = Text(4648);
			ones[6] = Text(4658);
			ones[7] = Text(4670);
			ones[8] = Text(4682);
			ones[9] = Text(4696);

			tens[1] = Text(4710);
			tens[2] = Text(4718);
			tens[3] = Text(4732);
			tens[4] = Text(4744);
			tens[5] = Text(4756);
			tens[6] = Text(4768);
			tens[7] = Text(4784);
			tens[8] = Text(4800);
			tens[9] = Text(4816);

			string hundred = Text(4914);
			hundreds[1] = hundred;
			for (int n = 2; n < 10; n++)
			{
				// Hundreds words are ones[n] joined directly to the Text(4914) word, and a single
				// hundred uses that word alone.
				hundreds[n] = ones[n] + hundred;
			}

			string digits = string.Format(Text(36), amount);
			int padding = 15 - digits.Length;
			for (int n = 1; n <= padding; n++)
			{
				digits = digits.Insert(0, Text(4220));
			}

			string text = "";
			bool written = false;
			int group;
			for (group = 0; group <= 3; group++)
			{
				written = false;
				for (int position = 1; position <= 3; position++)
				{
					// Blank padding characters and zeros add nothing, so a group of zeros also
					// gets no group word.
					string character = digits.Substring(group * 3 + position - 1, 1);
					if (character.Trim() == "")
					{
						continue;
					}
					digit = ParseInteger(character);
					if (digit == 0)
					{
						continue;
					}
					if (position == 1)
					{
						part = hundreds[digit];
					}
					else if (position == 2)
					{
						part = tens[digit];
					}
					else if (group == 2 && !written && digit == 1)
					{
						part = "";
					}
					else
					{
						part = ones[digit];
					}
					text = text + part;
					written = true;
				}

				if (written)
				{
					if (group == 0)
					{
						part = Text(4872);
					}
					else if (group == 1)
					{
						part = Text(4888);
					}
					else if (group == 2)
					{
						part = Text(4904);
					}
					else
					{
						part = "";
					}
					text = text + part;
				}
			}

			// The suffix after the whole part needs text and a Text(124360) column. An empty
			// column value gives Text(124386), and otherwise the value is written between two
			// Text(4220).
			if (text != "" && settings != null && settings.Table.Columns[Text(124360)] != null)
			{
				if (settings[Text(124360)].ToString() == "")
				{
					text = text + Text(124386);
				}
				else
				{
					text = text + Text(4220) + settings[Text(124360)].ToString() + Text(4220);
				}
			}

			written = false;
			for (int position = 2; position <= 3; position++)
			{
				// After the loop group is 4, so this reads characters 13 and 14, the two digits
				// after character 12.
				string character = digits.Substring(group * 3 + position - 1, 1);
				if (character == "" || character == Text(56))
				{
					continue;
				}
				digit = ParseInteger(character);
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
				text = text + part;
				written = true;
			}

			// The second suffix is added only when at least one of those two digits was nonzero.
			if (written && settings != null)
			{
				if (settings[Text(124400)].ToString() == "")
				{
					text = text + Text(124426);
				}
				else
				{
					text = text + Text(4220) + settings[Text(124400)].ToString();
				}
			}
			return text;
		}
	}
}
