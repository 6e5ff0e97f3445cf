/*
 * Turns a text template plus header and detail DataTables into fixed-width, paged report text.
 * BuildReport reads numeric settings from the first template lines, then calls BuildBlock for the
 * header, BuildPages for the detail rows and BuildBlock again for the footer, and joins the
 * results page by page with a top margin and a carried-total block. FillFields does the
 * substitution inside every cell: it inserts column values, signed sums of several columns,
 * counter values, and amounts spelled out by AmountToWords. Counter and CounterStep are state
 * shared across one build: BuildReport sets them and FillFields advances them for each counter tag
 * it fills. Most markers, pads, line breaks and formats are strings fetched by number through
 * Text.
 */
using System;
using System.Collections;
using System.Data;

namespace PosReporting
{
    /// <summary>
    /// Builds printable report text from a line template and data rows.
    /// </summary>
    internal class ReportTextBuilder
    {
        /// <summary>
        /// Each of these is a lookup key handed to Text, not a width or count; the string it
        /// fetches plays the role in the name.
        /// </summary>
        private const int PadText = 2776;
        private const int LineBreakText = 19990;
        private const int LeftAlignText = 13816;
        private const int NumberFormatText = 6;
        private const int FieldOpenText = 45042;
        private const int FieldCloseText = 45048;
        private const int WordFieldOpenText = 99440;
        private const int WordFieldCloseText = 99446;
        private const int CounterTagText = 99422;

        /// <summary>
        /// Counter is the number written in place of a counter tag and CounterStep is added to it
        /// after each replacement. FillFields replaces nothing while either is zero. BuildReport
        /// sets both from the template, or resets both to zero.
        /// </summary>
        public int Counter, CounterStep;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ReportTextBuilder()
        {
            Counter = 0;
            CounterStep = 0;
        }

        /// <summary>
        /// Fetches a string by numeric id from ralsaNix.HiddenStrings; the markers, pads and
        /// formats this class compares against or emits come from here.
        /// </summary>
        internal static string Text(int id)
        {
            return ralsaNix.HiddenStrings.GetString(id);
        }

        /// <summary>
        /// Adds the pad string count times, in front when side equals the Text(99388) string and
        /// behind when it equals the Text(99394) string. Any other side, or a count of zero or
        /// less, returns text unchanged.
        /// </summary>
        protected string Pad(string text, int count, string side)
        {
            if (side == Text(99388))
            {
                for (int i = 0; i < count; i++)
                    text = Text(PadText) + text;
            }
            if (side == Text(99394))
            {
                for (int i = 0; i < count; i++)
                    text = text + Text(PadText);
            }
            return text;
        }

        protected double ToDouble(string value)
        {
            double result = 0;
            try
            {
                bool empty = (value == "");
                result = (empty ? 0.00 : Convert.ToDouble(value));
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        protected int ToInt(string value)
        {
            int result = 0;
            double decimalValue = 0;
            try
            {
                bool empty = (value == "");

                if (!empty)
                {
                    decimalValue = ToDouble(value);
                    result = Convert.ToInt32(decimalValue.ToString(Text(99400)));
                }
                else
                    result = 0;
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Applies twelve replacements in a fixed order, each on the output of the previous one, so
        /// reordering them can change results. Two different source strings, Text(13690) and
        /// Text(13702), both map to Text(13696).
        /// </summary>
        protected string NormalizeChars(string text)
        {
            text = text.Replace(Text(13690), Text(13696));
            text = text.Replace(Text(13810), Text(13816));
            text = text.Replace(Text(13726), Text(13732));
            text = text.Replace(Text(13738), Text(13744));
            text = text.Replace(Text(13762), Text(13768));
            text = text.Replace(Text(13786), Text(13792));
            text = text.Replace(Text(13702), Text(13696));
            text = text.Replace(Text(13822), Text(13828));
            text = text.Replace(Text(13714), Text(13720));
            text = text.Replace(Text(13750), Text(13756));
            text = text.Replace(Text(13774), Text(13780));
            text = text.Replace(Text(13798), Text(13804));
            return text;
        }

        /// <summary>
        /// Replaces the field tags of a template with the values of the given row.
        /// </summary>
        protected string FillFields(string template, DataRow row, DataRow headerRow, string format)
        {
            int start = 0;
            int end = 0;
            string field = "";
            string value = "";
            string tag = "";
            double total = 0;

            // The first loop fills value tags delimited by the FieldOpenText and FieldCloseText
            // strings. The second loop fills word tags.
            bool found = template.IndexOf(Text(FieldOpenText)) >= 0;
            while (found)
            {
                start = template.IndexOf(Text(FieldOpenText));
                end = template.IndexOf(Text(FieldCloseText));
                // The length end - start - 1 takes the text from one character after the opener up
                // to the closer. For an opener at index 3 and a closer at index 10, this reads
                // indices 4 to 9. It is right only for a one-character opener. A missing closer
                // makes end -1, and the negative length makes Substring throw.
                field = template.Substring(start + 1, end - 2 - start + 1);
                value = "";

                // A field that names a column takes that row's value. When the cell's alignment
                // string equals Text(99410), that value is formatted as a number. A field that is
                // not a column prints its own inner text.
                if (row.Table.Columns.IndexOf(field) >= 0)
                {
                    value = row[field].ToString();
                    if (format == Text(99410))
                        value = string.Format(Text(NumberFormatText), ToDouble(value));
                }
                else
                    value = field;

                string[] parts = null;
                string[] signs = null;
                string signText = field;

                // A '+' or '-' after the first character turns the field into a sum of columns.
                // For example, A+B-C gives the parts A, B and C.
                if (field.IndexOf('+') > 0 || field.IndexOf('-') > 0)
                {
                    parts = field.Split(new char[] { '-', '+' });
                    for (int i = 0; i < parts.Length; i++)
                    {
                        if (i != parts.Length - 1)
                            signText = signText.Insert(signText.IndexOf(parts[i]), Text(26));
                        signText = signText.Remove(signText.IndexOf(parts[i]), parts[i].Length);
                    }
                    signs = signText.Split(new char[] { ',' });
                }

                double[] amounts = null;
                if (parts != null)
                {
                    if (parts.Length != 0)
                        amounts = new double[parts.Length];

                    for (int i = 0; i < parts.Length; i++)
                    {
                        if (row.Table.Columns.IndexOf(parts[i]) >= 0)
                        {
                            // An empty sign or the Text(99416) string adds the value and the
                            // Text(0) string subtracts it. A part that is not a column, or carries
                            // any other sign, stays 0 and adds nothing.
                            if (signs[i] == "")
                                amounts[i] = ToDouble(row[parts[i]].ToString());
                            else if (signs[i] == Text(99416))
                                amounts[i] = ToDouble(row[parts[i]].ToString());
                            else if (signs[i] == Text(0))
                                amounts[i] = -1d * ToDouble(row[parts[i]].ToString());
                        }
                        total += amounts[i];
                    }
                    // The formatted sum replaces any value found for the whole field text above.
                    value = string.Format(Text(NumberFormatText), total);
                }

                // The counter tag must appear after the field's first character. With Counter 100
                // and CounterStep 1, the first tag filled shows 100 and the next shows 101. This
                // holds across cells and rows, because the fields live on the instance.
                if (field.IndexOf(Text(CounterTagText)) > 0 && CounterStep != 0 && Counter != 0)
                {
                    value = value.Replace(Text(CounterTagText), Counter.ToString());
                    Counter += CounterStep;
                }

                tag = Text(FieldOpenText) + field + Text(FieldCloseText);
                value = NormalizeChars(value);
                // Replace fills every copy of the same tag at once. NormalizeChars touches only
                // the inserted value, never the surrounding template text.
                template = template.Replace(tag, value);
                start = template.IndexOf(Text(FieldOpenText));
                // The test is start > 0, so an opener left at index 0 after a replacement ends the
                // loop. The initial check at the top uses >= 0.
                found = start > 0;
            }

            found = template.IndexOf(Text(WordFieldOpenText)) >= 0;
            while (found)
            {
                start = template.IndexOf(Text(WordFieldOpenText));
                end = template.IndexOf(Text(WordFieldCloseText));
                field = template.Substring(start + 1, end - 2 - start + 1);
                tag = Text(WordFieldOpenText) + field + Text(WordFieldCloseText);
                value = "";

                if (row.Table.Columns.IndexOf(field) >= 0)
                {
                    // Non-string columns are spelled out by AmountToWords, with headerRow
                    // supplying the currency names. String columns are copied as they are.
                    if (row.Table.Columns[field].DataType != typeof(string))
                        value = AmountToWords(ToDouble(row[field].ToString()), headerRow);
                    else
                        value = row[field].ToString();
                }
                else
                    value = field;

                value = NormalizeChars(value);
                template = template.Replace(tag, value);
                start = template.IndexOf(Text(WordFieldOpenText));
                found = start > 0;
            }

            return template;
        }

        /// <summary>
        /// Builds a header ('B') or footer ('F') block from the template lines.
        /// </summary>
        protected string BuildBlock(char mode, string[] lines, int startLine, int lineCount, int lineWidth, int leftMargin, DataTable table, ref int stopLine, DataRow headerRow)
        {
            // In 'B' mode, collection stops at the first line containing the Text(99452) marker,
            // and that line's index is reported through stopLine. In 'F' mode, every line to the
            // end of the template is taken.
            string text = "";
            for (int i = startLine; i < lines.Length; i++)
            {
                if (mode == 'B' && lines[i].IndexOf(Text(99452)) != -1)
                {
                    stopLine = i;
                    break;
                }
                // Lines are joined with no separator. Splitting the template on '\n' leaves any
                // '\r' at line ends, and the split on '\r' below relies on it to recover the rows.
                // Without '\r' characters, all lines merge into one row.
                text = text + lines[i];
            }

            string result = "";
            string[] rows = text.Split(new char[] { '\r' });
            for (int r = 0; r < rows.Length; r++)
            {
                // Cells are separated by '|'. A cell holding the Text(99470) marker becomes the
                // whole line as raw text. Any cells already built on that line are dropped, and
                // its fields are not filled.
                string[] cells = rows[r].Split(new char[] { '|' });
                string line = "";
                for (int c = 0; c < cells.Length; c++)
                {
                    if (cells[c].IndexOf(Text(99470)) >= 0)
                    {
                        line = cells[c];
                        break;
                    }

                    int width = 5;
                    string align = Text(LeftAlignText);
                    // A cell written as text=a12 yields align "a" and width 12. The first
                    // character after '=' is the alignment and the rest is the width.
                    string[] cellParts = cells[c].Split(new char[] { '=' });
                    if (cellParts.Length > 1)
                    {
                        width = ToInt(cellParts[1].Substring(1));
                        align = cellParts[1].Substring(0, 1);
                    }

                    // Header and footer fields always come from the first row of the given table,
                    // so an empty table makes Rows[0] throw.
                    string cellText = FillFields(cellParts[0], table.Rows[0], headerRow, align);
                    // Only cells with an '=' part are cut or padded to width. Padding goes on the
                    // right when align equals the LeftAlignText string, otherwise on the left.
                    if (cellParts.Length > 1)
                    {
                        if (cellText.Length > width)
                            cellText = cellText.Substring(0, width);
                        else
                        {
                            int cellLength = cellText.Length;
                            for (int k = 0; k < width - cellLength; k++)
                            {
                                if (align == Text(LeftAlignText))
                                    cellText = cellText + Text(PadText);
                                else
                                    cellText = Text(PadText) + cellText;
                            }
                        }
                    }
                    line = line + cellText;
                }
                result = result + line + Text(99486);
            }

            // Rows end with the Text(99486) string and are split again on '\r'. Each piece is then
            // cut to lineWidth.
            string[] resultLines = result.Split(new char[] { '\r' });
            for (int i = 0; i < resultLines.Length; i++)
            {
                if (resultLines[i].Length > lineWidth)
                    resultLines[i] = resultLines[i].Substring(0, lineWidth);
            }

            text = "";
            for (int i = 0; i < resultLines.Length; i++)
                text = text + resultLines[i] + Text(LineBreakText);

            string[] outputLines = text.Split(new char[] { '\n' });
            text = "";
            // Exactly lineCount lines are produced. Each existing line gets leftMargin pads in
            // front, and missing lines become bare line breaks. Lines past lineCount are dropped.
            for (int i = 0; i < lineCount; i++)
            {
                if (outputLines.Length > i)
                {
                    for (int k = 0; k < leftMargin; k++)
                        outputLines[i] = Text(PadText) + outputLines[i];
                }
                if (i < outputLines.Length)
                    text = text + outputLines[i] + Text(LineBreakText);
                else if (i != lineCount)
                    text = text + Text(LineBreakText);
            }
            return text;
        }

        /// <summary>
        /// Builds the detail lines for every row and splits them into pages.
        /// </summary>
        protected string[] BuildPages(string[] lines, int detailLine, int linesPerPage, int lineWidth, int leftMargin, DataTable table, ref int footerLine, DataRow headerRow, ref ArrayList pageTotals)
        {
            // The detail template is only the single line at detailLine. The footer marker
            // Text(99492) is searched from that line on; if it is not found, footerLine is left as
            // passed, and BuildReport rejects -1.
            string template = lines[detailLine];
            for (int i = detailLine; i < lines.Length; i++)
            {
                if (lines[i].IndexOf(Text(99492)) != -1)
                {
                    footerLine = i;
                    break;
                }
            }

            double runningTotal = 0;
            string body = "";
            // The cell layout is parsed once and applied to every row. Unlike BuildBlock, cells
            // without '=' are still cut or padded, here to the default width of 5.
            string[] cells = template.Split(new char[] { '|' });
            int rowOnPage = 1;
            foreach (DataRow row in table.Rows)
            {
                string line = "";
                bool rowHasSum = false;
                for (int c = 0; c < cells.Length; c++)
                {
                    bool isSum = false;
                    int width = 5;
                    string align = Text(LeftAlignText);
                    string[] cellParts = cells[c].Split(new char[] { '=' });
                    if (cellParts.Length > 1)
                    {
                        if (cellParts[0].IndexOf(Text(99512)) > 0)
                            isSum = true;
                        width = ToInt(cellParts[1].Substring(1));
                        align = cellParts[1].Substring(0, 1);
                    }

                    string cellText = FillFields(cellParts[0], row, headerRow, align);
                    if (isSum)
                    {
                        runningTotal += ToDouble(cellText);
                        rowHasSum = true;
                    }

                    if (cellText.Length > width)
                        cellText = cellText.Substring(0, width);
                    else
                    {
                        int cellLength = cellText.Length;
                        for (int k = 0; k < width - cellLength; k++)
                        {
                            if (align == Text(LeftAlignText))
                                cellText = cellText + Text(PadText);
                            else
                                cellText = Text(PadText) + cellText;
                        }
                    }
                    line = line + cellText;
                }
                // Page totals advance once per row that holds a sum cell. The stored total is
                // cumulative, carrying all earlier pages forward.
                if (rowHasSum)
                {
                    // rowOnPage starts at 1 and counts only rows with a sum cell. When it reaches
                    // linesPerPage, the total so far is recorded and the count restarts at 1.
                    if (rowOnPage == linesPerPage)
                    {
                        pageTotals.Add(runningTotal);
                        rowOnPage = 0;
                    }
                    rowOnPage++;
                }
                body = body + line + Text(LineBreakText);
            }

            string margin = "";
            for (int i = 0; i < leftMargin; i++)
                margin = Text(PadText) + margin;

            string[] bodyLines = body.Split(new char[] { '\n' });
            // For 25 body lines and 10 lines per page, pageCount is 2 and three pages are built,
            // the last holding five lines; when the line count divides evenly, no empty page is
            // added.
            int pageCount = (bodyLines.Length - 2) / linesPerPage;
            // With pageCount of 0, one page gets every split piece, each followed by a line break.
            // Otherwise, the last body piece gets no trailing break.
            string[] pages = new string[1];
            if (pageCount > 0)
            {
                pages = new string[pageCount + 1];
                for (int page = 0; page < pageCount + 1; page++)
                {
                    for (int i = 0; i < linesPerPage; i++)
                    {
                        int index = i + linesPerPage * page;
                        if (bodyLines.Length > index)
                        {
                            if (bodyLines.Length - 1 == index)
                                pages[page] = pages[page] + margin + bodyLines[index];
                            else
                                pages[page] = pages[page] + margin + bodyLines[index] + Text(LineBreakText);
                        }
                    }
                }
            }
            else
            {
                foreach (string bodyLine in bodyLines)
                    pages[0] = pages[0] + margin + bodyLine + Text(LineBreakText);
            }

            for (int page = 0; page < pages.Length; page++)
            {
                if (pages[page] != null)
                {
                    string[] pageLines = pages[page].Split(new char[] { '\n' });
                    // Short pages are filled with blank line breaks. For example, a page splitting
                    // into 5 pieces with linesPerPage 10 gets 10 - 5 + 1 = 6 breaks added.
                    if (pageLines.Length < linesPerPage)
                    {
                        for (int i = 0; i < linesPerPage - pageLines.Length + 1; i++)
                            pages[page] = pages[page] + Text(LineBreakText);
                    }
                }
            }
            return pages;
        }

        /// <summary>
        /// Builds the whole report text; returns null when the template is not usable.
        /// </summary>
        public string BuildReport(string template, DataTable headerTable, DataTable detailTable, DataRow headerRow)
        {
            // Rows are walked from the end so RemoveAt does not shift rows still to be visited.
            // Rows whose Text(3710) column holds a non-null zero are removed from the caller's
            // table, and AcceptChanges commits that.
            for (int i = detailTable.Rows.Count - 1; i >= 0; i--)
            {
                DataRow detailRow = detailTable.Rows[i];
                if (detailTable.Columns.IndexOf(Text(3710)) > -1 && !detailRow.IsNull(Text(3710)))
                {
                    if (Convert.ToDecimal(detailRow[Text(3710)]) == decimal.Zero)
                        detailTable.Rows.RemoveAt(i);
                }
            }
            detailTable.AcceptChanges();

            string[] lines = template.Split(new char[] { '\n' });
            if (lines.Length < 5)
                return null;

            int topLines = ToInt(lines[0]);
            int leftMargin = ToInt(lines[1]);
            int lineWidth = ToInt(lines[2]);
            int headerLines = ToInt(lines[3]);
            int linesPerPage = ToInt(lines[4]);
            // A value of -1 puts all rows on one page. With 8 detail rows, linesPerPage becomes
            // 10, and BuildPages' (pieces - 2) / 10 then comes out 0.
            if (linesPerPage == -1)
                linesPerPage = detailTable.Rows.Count + 2;
            int footerLines = ToInt(lines[5]);

            int line = 6;
            if (lines[line].IndexOf(Text(99530)) == -1)
            {
                string[] counterSettings = lines[line].Split(new char[] { ',' });
                Counter = ToInt(counterSettings[0]);
                CounterStep = ToInt(counterSettings[1]);
                line++;
            }
            else
            {
                Counter = 0;
                CounterStep = 0;
            }

            // Zero header, page or footer counts, a width under 20, or a missing Text(99546)
            // marker each make the template unusable.
            if (headerLines == 0 || linesPerPage == 0 || footerLines == 0)
                return null;
            if (lineWidth < 20)
                return null;
            if (lines[line].IndexOf(Text(99546)) == -1)
                return null;

            int detailStart = -1;
            // The header starts right after the marker line. BuildBlock reports the detail marker
            // line, and the detail template is the line after it.
            string header = BuildBlock('B', lines, line + 1, headerLines, lineWidth, leftMargin, headerTable, ref detailStart, headerRow);
            if (detailStart == -1)
                return null;

            int footerStart = -1;
            ArrayList pageTotals = new ArrayList();
            string[] pages = BuildPages(lines, detailStart + 1, linesPerPage, lineWidth, leftMargin, detailTable, ref footerStart, headerRow, ref pageTotals);
            if (footerStart == -1)
                return null;

            // The footer runs from the line after the footer marker to the end of the template.
            // detailStart is passed only to fill the ref parameter; in 'F' mode it is not changed.
            string footer = BuildBlock('F', lines, footerStart + 1, footerLines, lineWidth, leftMargin, headerTable, ref detailStart, headerRow);

            string result = "";
            for (int page = 0; page < pages.Length; page++)
            {
                string topMargin = "";
                for (int i = 0; i < topLines; i++)
                    topMargin = topMargin + Text(LineBreakText);

                // Every page gets the top margin and the header. Pages before the last get a
                // carried block of footerLines + 1 entries instead of the footer.
                if (page != pages.Length - 1)
                {
                    string carried = "";
                    for (int i = 0; i < footerLines + 1; i++)
                    {
                        // The first entry formats that page's cumulative total with Text(99566)
                        // and left-pads it by leftMargin. The remaining entries add line breaks.
                        // With no recorded totals, the block is only line breaks.
                        if (pageTotals.Count > 0 && i == 0)
                        {
                            carried = string.Format(Text(99566), ToDouble(pageTotals[page].ToString()));
                            carried = Pad(carried, leftMargin, Text(99388));
                        }
                        else
                            carried = carried + Text(LineBreakText);
                    }
                    result = string.Concat(new string[] { result, topMargin, header, Text(LineBreakText), pages[page], Text(LineBreakText), carried, Text(LineBreakText) });
                }
                else
                    result = string.Concat(new string[] { result, topMargin, header, Text(LineBreakText), pages[page], Text(LineBreakText), footer });
            }
            return result;
        }

        /// <summary>
        /// Writes an amount out in words, followed by the currency names of the row.
        /// </summary>
        public string AmountToWords(double amount, DataRow row)
        {
            // Index 0 of each array stays unset, because zero digits are skipped before any
            // lookup.
            string[] ones = new string[10];
            string[] tens = new string[10];
            string[] hundreds = new string[10];
            string word = "";
            int digit = 0;

            ones[1] = Text(3146);
            ones[2] = Text(3156);
            ones[3] = Text(99630);
            ones[4] = Text(3174);
            ones[5] = Text(3186);
            ones[6] = Text(3196);
            ones[7] = Text(3208);
            ones[8] = Text(3220);
            ones[9] = Text(3234);
            tens[1] = Text(3248);
            tens[2] = Text(3256);
            tens[3] = Text(3270);
            tens[4] = Text(3282);
            tens[5] = Text(3294);
            tens[6] = Text(3306);
            tens[7] = Text(3322);
            tens[8] = Text(3338);
            tens[9] = Text(3354);

            // hundreds[1] is the bare hundred word, and every other entry prefixes it with the
            // ones word. For example, hundreds[4] is ones[4] followed by the hundred word.
            string hundred = Text(3452);
            hundreds[1] = hundred;
            for (int i = 2; i < 10; i++)
                hundreds[i] = ones[i] + hundred;

            string number = string.Format(Text(NumberFormatText), amount);
            // The text is left-padded to 15 characters. The loops below read indices 0 to 11 as
            // four groups of three integer digits and never read index 12. Indices 13 and 14 are
            // read as the two fraction digits.
            int padCount = 15 - number.Length;
            for (int i = 1; i <= padCount; i++)
                number = number.Insert(0, Text(PadText));

            string text = "";
            bool hasDigits = false;
            int fractionGroup = 0;
            for (int group = 0; group <= 3; group++)
            {
                hasDigits = false;
                for (int position = 1; position <= 3; position++)
                {
                    // Blank and zero characters are skipped. A non-digit character goes through
                    // ToInt as 0, so it is skipped too.
                    string character = number.Substring(group * 3 + position - 1, 1);
                    if (character.Trim() == "")
                        continue;
                    digit = ToInt(character);
                    if (digit == 0)
                        continue;

                    switch (position)
                    {
                        case 1:
                            word = hundreds[digit];
                            break;
                        case 2:
                            word = tens[digit];
                            break;
                        case 3:
                            // If indices 6 to 8 are two blanks and 1, no word is added for the 1.
                            // The group word added after the loop stands alone.
                            if (group == 2 && !hasDigits && digit == 1)
                                word = "";
                            else
                                word = ones[digit];
                            break;
                    }
                    text = text + word;
                    hasDigits = true;
                }

                // Groups 0 to 2 that produced any digit get their group word from Text(3410),
                // Text(3426) or Text(3442); group 3 gets none. fractionGroup ends at 4, pointing
                // the fraction reads at indices 13 and 14.
                if (hasDigits)
                {
                    switch (group)
                    {
                        case 0:
                            word = Text(3410);
                            break;
                        case 1:
                            word = Text(3426);
                            break;
                        case 2:
                            word = Text(3442);
                            break;
                        case 3:
                            word = "";
                            break;
                    }
                    text = text + word;
                }
                fractionGroup = group + 1;
            }

            if (text != "")
            {
                // The whole-part currency is added only when some whole word was written and the
                // row has the Text(99638) column. An empty value there falls back to the
                // Text(99664) string, and a non-empty one is wrapped in pad strings.
                if (row != null)
                {
                    if (row.Table.Columns[Text(99638)] != null)
                    {
                        if (row[Text(99638)].ToString() == "")
                            text = text + Text(99664);
                        else
                            text = text + Text(PadText) + row[Text(99638)].ToString() + Text(PadText);
                    }
                }
            }

            hasDigits = false;
            // Only the tens and ones of the fraction are read, and a character equal to the
            // Text(26) string is skipped.
            for (int position = 2; position <= 3; position++)
            {
                string character = number.Substring(fractionGroup * 3 + position - 1, 1);
                if (character == Text(26))
                    continue;
                digit = ToInt(character);
                if (digit == 0)
                    continue;

                switch (position)
                {
                    case 2:
                        word = tens[digit];
                        break;
                    case 3:
                        word = ones[digit];
                        break;
                }
                text = text + word;
                hasDigits = true;
            }

            // The fraction currency follows only when a fraction digit produced a word. An empty
            // Text(99678) value uses the Text(99704) string instead.
            if (hasDigits && row != null)
            {
                if (row[Text(99678)].ToString() == "")
                    text = text + Text(99704);
                else
                    text = text + Text(PadText) + row[Text(99678)].ToString();
            }
            return text;
        }
    }
}
