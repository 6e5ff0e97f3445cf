/*
 * Collects a fixed set of object slots into a shared list, checks whether a database connection is
 * open, tests whether a lookup query for a given id returns any rows, and reads a named template
 * file from under the program folder. RunSteps needs Records to be a list. HasRecords and
 * ReadTemplate cast Host to dravoZo and go through it for queries, messages, logging and the
 * program path. All text fragments for queries, paths and messages come from LookupString by
 * numeric key. HasRecords turns a failed query into a logged error and a true result, so callers
 * cannot tell a failure from an empty result.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Read only by IsConnectionReady, which treats null as not ready and otherwise casts it to
        /// IDbConnection.
        /// </summary>
        public object Connection;
        private object Slot02;
        /// <summary>
        /// HasRecords and ReadTemplate cast this to dravoZo, so any other type makes those methods
        /// throw InvalidCastException. In HasRecords the cast happens before the try block, so that
        /// error is not caught there.
        /// </summary>
        public object Host;
        private object RootListSource;
        public object OptionalValue;
        private object Slot06;
        public bool HasOptionalValue;
        /// <summary>
        /// Must hold an IList for RunSteps. If it is null, the cast succeeds but the first Add
        /// throws NullReferenceException.
        /// </summary>
        public object Records;
        private object Slot09;
        private object Slot10;
        private object Slot11;
        private object Slot12;
        private object Slot13;
        private object Slot14;
        private object Slot15;
        private object Slot16;
        private object Slot17;
        private object Slot18;
        private object Slot19;
        private object Slot20;
        private object Slot21;
        private object Slot22;
        private object Slot23;
        private object Slot24;
        private object Slot25;
        private object Slot26;
        public object Slot27;
        private object Slot28;
        private object Slot29;
        private object Slot30;
        private object Slot31;
        private object Slot32;
        private object Slot33;
        private object Slot34;
        private object Slot35;
        private object Slot36;
        private object Slot37;
        private object Slot38;
        private object Slot39;
        private object Slot40;
        private object Slot41;
        private object Slot42;
        private object Slot43;
        private object Slot44;
        private object Slot45;
        private object Slot46;
        private object Slot47;
        private object Slot48;
        private object Slot49;
        private object Slot50;
        private object Slot51;
        private object Slot52;
        private object Slot53;
        private object Slot54;
        private object Slot55;
        private object Slot56;
        private object Slot57;
        private object Slot58;
        private object Slot59;
        private object Slot60;
        private object Slot61;
        private object Slot62;
        private object Slot63;
        private object Slot64;
        private object Slot65;
        private object Slot66;
        private object Slot67;
        private object Slot68;
        private object Slot69;
        private object Slot70;
        private object Slot71;
        private object Slot72;
        private object Slot73;
        private object Slot74;
        private object Slot75;
        private object Slot76;
        private object Slot77;
        private object Slot78;
        private object Slot79;
        private object Slot80;
        private object Slot81;
        private object Slot82;
        private object Slot83;
        private object Slot84;
        private object Slot85;
        private object Slot86;
        private object Slot87;
        private object Slot88;
        private object Slot89;
        private object Slot90;
        private object Slot91;
        private object Slot92;
        private object Slot93;
        private object Slot94;
        private object Slot95;
        private object Slot96;
        private object Slot97;
        private object Slot98;
        private object Slot99;
        private object Slot100;
        private object Slot101;
        private int RetryCount;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RunSteps()
        {
            // Entries are added in this listed order, not in slot-number order. Starting from an
            // empty list, Slot67 ends up at index 0, Slot77 at index 1, and Slot18 just before the
            // final steps. Null slots are added as null entries if the list accepts them. Code
            // that reads Records by position depends on this exact sequence.
            IList records = (IList)Records;
            records.Add(Slot67);
            records.Add(Slot77);
            records.Add(Slot78);
            records.Add(Slot76);
            records.Add(Slot75);
            records.Add(Slot73);
            records.Add(Slot52);
            records.Add(Slot53);
            records.Add(Slot54);
            records.Add(Slot70);
            records.Add(Slot69);
            records.Add(Slot72);
            records.Add(Slot71);
            records.Add(Slot68);
            records.Add(Slot09);
            records.Add(Slot10);
            records.Add(Slot13);
            records.Add(Slot14);
            records.Add(Slot15);
            records.Add(Slot16);
            records.Add(Slot17);
            records.Add(Slot21);
            records.Add(Slot22);
            records.Add(Slot23);
            records.Add(Slot24);
            records.Add(Slot25);
            records.Add(Slot26);
            records.Add(Slot27);
            records.Add(Slot28);
            records.Add(Slot29);
            records.Add(Slot30);
            records.Add(Slot31);
            records.Add(Slot32);
            records.Add(Slot33);
            records.Add(Slot34);
            records.Add(Slot37);
            records.Add(Slot38);
            records.Add(Slot35);
            records.Add(Slot36);
            records.Add(Slot39);
            records.Add(Slot40);
            records.Add(Slot41);
            records.Add(Slot43);
            records.Add(Slot44);
            records.Add(Slot45);
            records.Add(Slot46);
            records.Add(Slot47);
            records.Add(Slot49);
            records.Add(Slot48);
            records.Add(Slot50);
            records.Add(Slot51);
            records.Add(Slot55);
            records.Add(Slot56);
            records.Add(Slot57);
            records.Add(Slot58);
            records.Add(Slot59);
            records.Add(Slot62);
            records.Add(Slot63);
            records.Add(Slot64);
            records.Add(Slot65);
            records.Add(Slot66);
            records.Add(Slot80);
            records.Add(Slot11);
            records.Add(Slot12);
            records.Add(Slot81);
            records.Add(Slot82);
            records.Add(Slot83);
            records.Add(Slot60);
            records.Add(Slot61);
            records.Add(Slot84);
            records.Add(Slot85);
            records.Add(Slot42);
            records.Add(Slot74);
            records.Add(Slot86);
            records.Add(Slot87);
            records.Add(Slot19);
            records.Add(Slot88);
            records.Add(Slot89);
            records.Add(Slot90);
            records.Add(Slot91);
            records.Add(Slot92);
            records.Add(Slot93);
            records.Add(Slot94);
            records.Add(Slot95);
            records.Add(Slot98);
            records.Add(Slot97);
            records.Add(Slot96);
            records.Add(Slot99);
            records.Add(Slot100);
            records.Add(Slot101);
            records.Add(Slot20);
            records.Add(Slot18);

            // The command runs only when ShouldSyncTable returns false for the looked-up key. In
            // both cases the method then goes on to the final Add.
            if (!ShouldSyncTable(LookupString(68592)))
            {
                ExecuteCommand(LookupString(68618), null);
            }

            // This Add is placed after the conditional command, so Slot79 is always the last entry
            // RunSteps appends. If ExecuteCommand throws, Slot79 is never added.
            records.Add(Slot79);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsConnectionReady()
        {
            // Returns false before the cast, so a missing connection is reported as not ready
            // instead of throwing.
            if (Connection == null)
            {
                return false;
            }
            // Only the Open state counts as ready. Closed, Connecting, Broken and the other states
            // return false. A non-null object that is not an IDbConnection throws here.
            return ((IDbConnection)Connection).State == ConnectionState.Open;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasRecords(int id, bool showWarning)
        {
            dravoZo host = (dravoZo)Host;
            try
            {
                // The query text is built from three looked-up fragments, followed by the host's
                // company id, the host's user id and the given id, each converted with ToString.
                // For example, with company 5, user 12 and id 40, those three numbers appear in
                // that order between the fragments.
                DataTable table = host.GetDataTable(string.Concat(new string[]
                {
                    LookupString(4726),
                    host.Companyid.ToString(),
                    LookupString(4824),
                    host.UserId.ToString(),
                    LookupString(4856),
                    id.ToString()
                }));
                try
                {
                    // The message appears only when the caller asks for it and at least one row
                    // came back. An empty result never shows it.
                    if (showWarning && table.Rows.Count > 0)
                    {
                        host.ShowMessage(LookupString(4928));
                    }
                    // The result means "no matching rows". Three rows give false, zero rows give
                    // true.
                    return table.Rows.Count == 0;
                }
                finally
                {
                    // The finally block disposes the table whether the method returns or throws.
                    // If GetDataTable returned null, the access to Rows above throws first, and
                    // the catch below handles it.
                    if (table != null) table.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null table or a query error, is logged with a looked-up
                // prefix before the exception message. Execution then falls through to return
                // true, the same value as an empty result.
                host.WriteLog(string.Concat(LookupString(4960), ex.Message), ex);
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadTemplate(string name)
        {
            dravoZo host = (dravoZo)Host;
            // If the template folder does not exist, the method returns an empty string without
            // building a file path.
            if (!Directory.Exists(string.Concat(host.ProgramPath, LookupString(68812))))
            {
                return "";
            }

            // The file path is ProgramPath, then the folder fragment, then the given name, then
            // the suffix fragment, joined with no added separators. Any separators must come from
            // those pieces themselves.
            string path = string.Concat(host.ProgramPath, LookupString(68812), name, LookupString(68826));
            if (!File.Exists(path))
            {
                return "";
            }

            // The using block disposes the reader on every path, including the early return inside
            // it.
            using (StreamReader reader = new StreamReader(path))
            {
                string text = reader.ReadToEnd();
                // An empty file gives "" rather than the prefix alone. A file with content "abc"
                // gives the looked-up prefix followed by "abc".
                if (text.Length > 0)
                {
                    return string.Concat(LookupString(2582), text);
                }
            }
            return "";
        }
    }
}
