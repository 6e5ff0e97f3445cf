/*
 * Queues a fixed series of step objects held in this class's fields into Output, optionally runs a
 * script, and then queues one final step. It also reports whether the stored connection is open,
 * runs a stored procedure for the current company and user, and reads a text file under the
 * program folder. Context is cast to dravoZo by the query and file methods, so it must be set
 * before either is called. Connection is read only by IsConnectionOpen. Output is the shared
 * target that every AppendStep call in RunSteps writes to.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using FastReport;
using System.Management;
using System.Web.Services.Description;
using System.Runtime.CompilerServices;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        /// <summary>
        /// Holds the connection, the dravoZo context and the step queue in Output. The numbered
        /// slots are the items RunSteps queues, and their numbers do not match the order they are
        /// queued in.
        /// </summary>
        public object Connection; //conn
        private object StateSlot02;
        public object Context;
        private object rootList;
        public object EncryptionKey;
        private object StateSlot06;
        public bool StateSlot07;
        public object Output;
        private object StateSlot09;
        private object StateSlot10;
        private object StateSlot11;
        private object StateSlot12;
        private object StateSlot13;
        private object StateSlot14;
        private object StateSlot15;
        private object StateSlot16;
        private object StateSlot17;
        private object StateSlot18;
        private object StateSlot19;
        private object StateSlot20;
        private object StateSlot21;
        private object StateSlot22;
        private object StateSlot23;
        private object StateSlot24;
        private object StateSlot25;
        private object StateSlot26;
        public object StateSlot27;
        private object StateSlot28;
        private object StateSlot29;
        private object StateSlot30;
        private object StateSlot31;
        private object StateSlot32;
        private object StateSlot33;
        private object StateSlot34;
        private object StateSlot35;
        private object StateSlot36;
        private object StateSlot37;
        private object StateSlot38;
        private object StateSlot39;
        private object StateSlot40;
        private object StateSlot41;
        private object StateSlot42;
        private object StateSlot43;
        private object StateSlot44;
        private object StateSlot45;
        private object StateSlot46;
        private object StateSlot47;
        private object StateSlot48;
        private object StateSlot49;
        private object StateSlot50;
        private object StateSlot51;
        private object StateSlot52;
        private object StateSlot53;
        private object StateSlot54;
        private object StateSlot55;
        private object StateSlot56;
        private object StateSlot57;
        private object StateSlot58;
        private object StateSlot59;
        private object StateSlot60;
        private object StateSlot61;
        private object StateSlot62;
        private object StateSlot63;
        private object StateSlot64;
        private object StateSlot65;
        private object StateSlot66;
        private object StateSlot67;
        private object StateSlot68;
        private object StateSlot69;
        private object StateSlot70;
        private object StateSlot71;
        private object StateSlot72;
        private object StateSlot73;
        private object StateSlot74;
        private object StateSlot75;
        private object StateSlot76;
        private object StateSlot77;
        private object StateSlot78;
        private object StateSlot79;
        private object StateSlot80;
        private object StateSlot81;
        private object StateSlot82;
        private object StateSlot83;
        private object StateSlot84;
        private object StateSlot85;
        private object StateSlot86;
        private object StateSlot87;
        private object StateSlot88;
        private object StateSlot89;
        private object StateSlot90;
        private object StateSlot91;
        private object StateSlot92;
        private object StateSlot93;
        private object StateSlot94;
        private object StateSlot95;
        private object StateSlot96;
        private object StateSlot97;
        private object StateSlot98;
        private object StateSlot99;
        private object StateSlot100;
        private object StateSlot101;
        private int StateCounter;

        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it keeps its own stack frame; the
        /// same attribute marks each method here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RunSteps()
        {
            // Each call passes Output and one slot to AppendStep, and the items are appended in
            // the order of these lines, so reordering the lines reorders the queue. A slot that
            // was never assigned still holds its default and is passed as null.
            AppendStep(this.Output, this.StateSlot67);
            AppendStep(this.Output, this.StateSlot77);
            AppendStep(this.Output, this.StateSlot78);
            AppendStep(this.Output, this.StateSlot76);
            AppendStep(this.Output, this.StateSlot75);
            AppendStep(this.Output, this.StateSlot73);
            AppendStep(this.Output, this.StateSlot52);
            AppendStep(this.Output, this.StateSlot53);
            AppendStep(this.Output, this.StateSlot54);
            AppendStep(this.Output, this.StateSlot70);
            AppendStep(this.Output, this.StateSlot69);
            AppendStep(this.Output, this.StateSlot72);
            AppendStep(this.Output, this.StateSlot71);
            AppendStep(this.Output, this.StateSlot68);
            AppendStep(this.Output, this.StateSlot09);
            AppendStep(this.Output, this.StateSlot10);
            AppendStep(this.Output, this.StateSlot13);
            AppendStep(this.Output, this.StateSlot14);
            AppendStep(this.Output, this.StateSlot15);
            AppendStep(this.Output, this.StateSlot16);
            AppendStep(this.Output, this.StateSlot17);
            AppendStep(this.Output, this.StateSlot21);
            AppendStep(this.Output, this.StateSlot22);
            AppendStep(this.Output, this.StateSlot23);
            AppendStep(this.Output, this.StateSlot24);
            AppendStep(this.Output, this.StateSlot25);
            AppendStep(this.Output, this.StateSlot26);
            AppendStep(this.Output, this.StateSlot27);
            AppendStep(this.Output, this.StateSlot28);
            AppendStep(this.Output, this.StateSlot29);
            AppendStep(this.Output, this.StateSlot30);
            AppendStep(this.Output, this.StateSlot31);
            AppendStep(this.Output, this.StateSlot32);
            AppendStep(this.Output, this.StateSlot33);
            AppendStep(this.Output, this.StateSlot34);
            AppendStep(this.Output, this.StateSlot37);
            AppendStep(this.Output, this.StateSlot38);
            AppendStep(this.Output, this.StateSlot35);
            AppendStep(this.Output, this.StateSlot36);
            AppendStep(this.Output, this.StateSlot39);
            AppendStep(this.Output, this.StateSlot40);
            AppendStep(this.Output, this.StateSlot41);
            AppendStep(this.Output, this.StateSlot43);
            AppendStep(this.Output, this.StateSlot44);
            AppendStep(this.Output, this.StateSlot45);
            AppendStep(this.Output, this.StateSlot46);
            AppendStep(this.Output, this.StateSlot47);
            AppendStep(this.Output, this.StateSlot49);
            AppendStep(this.Output, this.StateSlot48);
            AppendStep(this.Output, this.StateSlot50);
            AppendStep(this.Output, this.StateSlot51);
            AppendStep(this.Output, this.StateSlot55);
            AppendStep(this.Output, this.StateSlot56);
            AppendStep(this.Output, this.StateSlot57);
            AppendStep(this.Output, this.StateSlot58);
            AppendStep(this.Output, this.StateSlot59);
            AppendStep(this.Output, this.StateSlot62);
            AppendStep(this.Output, this.StateSlot63);
            AppendStep(this.Output, this.StateSlot64);
            AppendStep(this.Output, this.StateSlot65);
            AppendStep(this.Output, this.StateSlot66);
            AppendStep(this.Output, this.StateSlot80);
            AppendStep(this.Output, this.StateSlot11);
            AppendStep(this.Output, this.StateSlot12);
            AppendStep(this.Output, this.StateSlot81);
            AppendStep(this.Output, this.StateSlot82);
            AppendStep(this.Output, this.StateSlot83);
            AppendStep(this.Output, this.StateSlot60);
            AppendStep(this.Output, this.StateSlot61);
            AppendStep(this.Output, this.StateSlot84);
            AppendStep(this.Output, this.StateSlot85);
            AppendStep(this.Output, this.StateSlot42);
            AppendStep(this.Output, this.StateSlot74);
            AppendStep(this.Output, this.StateSlot86);
            AppendStep(this.Output, this.StateSlot87);
            AppendStep(this.Output, this.StateSlot19);
            AppendStep(this.Output, this.StateSlot88);
            AppendStep(this.Output, this.StateSlot89);
            AppendStep(this.Output, this.StateSlot90);
            AppendStep(this.Output, this.StateSlot91);
            AppendStep(this.Output, this.StateSlot92);
            AppendStep(this.Output, this.StateSlot93);
            AppendStep(this.Output, this.StateSlot94);
            AppendStep(this.Output, this.StateSlot95);
            AppendStep(this.Output, this.StateSlot98);
            AppendStep(this.Output, this.StateSlot97);
            AppendStep(this.Output, this.StateSlot96);
            AppendStep(this.Output, this.StateSlot99);
            AppendStep(this.Output, this.StateSlot100);
            AppendStep(this.Output, this.StateSlot101);
            // StateSlot20 and StateSlot18 are the last items queued before the script check.
            AppendStep(this.Output, this.StateSlot20);
            AppendStep(this.Output, this.StateSlot18);

            // The result of NeedsRefresh is inverted, so the script runs only when NeedsRefresh
            // returns false; otherwise control goes straight to the final append.
            bool runScript = !this.NeedsRefresh("");
            if (runScript)
                this.ExecuteScript("", null);

            // StateSlot79 is appended after the script step whether or not the script ran. If
            // ExecuteScript throws, this item is not appended.
            AppendStep(this.Output, this.StateSlot79);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsConnectionOpen()
        {
            // A missing connection counts as not open instead of causing a null dereference in the
            // cast below.
            if (this.Connection == null)
                return false;
            // The cast throws InvalidCastException if Connection holds something other than an
            // IDbConnection. ConnectionState is a flags enum and this is an exact comparison, so
            // only the plain Open value returns true; Closed, Connecting, Broken, or a combination
            // such as Open with Executing all return false.
            return ((IDbConnection)this.Connection).State == ConnectionState.Open;
        }

        /// <summary>
        /// Runs the stored procedure for the current company, user and given id, and returns true
        /// when it yields no rows. When updateTables is set and rows come back, it also calls
        /// TablesControl. Any exception is logged and also yields true, so callers cannot tell a
        /// failed query from an empty result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasNoMatchingRows(int id, bool updateTables)
        {
            try
            {
                dravoZo lib = (dravoZo)this.Context;
                // The command text is built by joining the three values with ", ". For example,
                // Companyid 3, UserId 12 and id 7 give "Exec zfislogargeturlistesi 3, 12, 7". The
                // using block disposes the table once the row count has been read.
                using (DataTable table = lib.GetDataTable("Exec zfislogargeturlistesi " + lib.Companyid.ToString() + ", " + lib.UserId.ToString() + ", " + id.ToString()))
                {
                    // TablesControl runs only when the caller asked for it and at least one row
                    // came back. It runs before the return, while the table is still open.
                    if (updateTables && table.Rows.Count > 0)
                        lib.TablesControl("");
                    // Zero rows gives true, and one or more rows gives false.
                    return table.Rows.Count == 0;
                }
            }
            catch (Exception ex)
            {
                ((dravoZo)this.Context).ErrorLog("Tablo getirilirken hata:" + ex.Message, ex);
            }
            // This line is reached only after an exception was caught and passed to ErrorLog, and
            // then the method reports no matching rows.
            return true;
        }

        /// <summary>
        /// Returns the full text of the Ab.uts file in the folder for the given name. When the base
        /// folder or the file is missing, or the file is empty, it returns the initial result
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadProgramFile(string name)
        {
            string result = "";
            dravoZo lib = (dravoZo)this.Context;
            // Only the folder ProgramPath plus "Abuts" is checked here. A null Context makes the
            // ProgramPath access throw NullReferenceException.
            if (!Directory.Exists(lib.ProgramPath + "Abuts"))
                return result;

            // The name is appended directly after "Abuts" with no separator, so the folder read
            // here differs from the one checked above. For example, ProgramPath "C:\App\" and name
            // "X" give "C:\App\AbutsX\Ab.uts".
            string path = lib.ProgramPath + "Abuts" + name + "\\Ab.uts";
            // A missing file returns the initial result instead of letting StreamReader throw
            // FileNotFoundException.
            if (!File.Exists(path))
                return result;

            // StreamReader with no encoding argument reads UTF-8 and switches to another encoding
            // if the file starts with a byte order mark. The using block closes the file even if
            // ReadToEnd throws.
            using (StreamReader reader = new StreamReader(path))
            {
                string content = reader.ReadToEnd();
                // Only non-empty content replaces the result, so an empty file returns the same
                // value as a missing one.
                if (content.Length > 0)
                    result = "" + content;
            }
            return result;
        }
    }
}
