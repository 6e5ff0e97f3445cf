/*
 * Holds a large set of objects and registers nearly all of them against one target object in a
 * fixed order, with one table check partway through the last step. It also reports whether the
 * shared connection is open, checks the host for rows that match the current company, the current
 * user and a given id, and reads an optional text file from under the host's program path. The
 * host object supplies the company id, user id and program path, and it receives messages and
 * error logs from these methods.
 */
using System;
using System.IO;
using System.Data;
namespace AccountingIntegration
{
    partial class IntegrationRunner
    {
        /// <summary>
        /// Read only by EnsureConnectionOpen; a null value makes that method report false instead
        /// of querying the state.
        /// </summary>
        public object Connection;

        private object remoteAccess;

        /// <summary>
        /// Cast to dravoZo to read Companyid, UserId and ProgramPath, and also passed as is to
        /// QueryTable, ShowMessage and LogError, so it must be a dravoZo before those methods run.
        /// </summary>
        public object Host;

        private object rootList;

        public object CommandSetting;

        private object slot06;

        public bool IsReady;

        /// <summary>
        /// The first argument of every Register call in RegisterAll.
        /// </summary>
        public object Target;

        private object slot09;

        private object slot10;

        private object slot11;

        private object slot12;

        private object slot13;

        private object slot14;

        private object slot15;

        private object slot16;

        private object slot17;

        private object slot18;

        private object slot19;

        private object slot20;

        private object slot21;

        private object slot22;

        private object slot23;

        private object slot24;

        private object slot25;

        private object slot26;

        public object slot27;

        private object slot28;

        private object slot29;

        private object slot30;

        private object slot31;

        private object slot32;

        private object slot33;

        private object slot34;

        private object slot35;

        private object slot36;

        private object slot37;

        private object slot38;

        private object slot39;

        private object slot40;

        private object slot41;

        private object slot42;

        private object slot43;

        private object slot44;

        private object slot45;

        private object slot46;

        private object slot47;

        private object slot48;

        private object slot49;

        private object slot50;

        private object slot51;

        private object slot52;

        private object slot53;

        private object slot54;

        private object slot55;

        private object slot56;

        private object slot57;

        private object slot58;

        private object slot59;

        private object slot60;

        private object slot61;

        private object slot62;

        private object slot63;

        /// <summary>
        /// Registered in RegisterAll between slot63 and slot65, the same way as the numbered
        /// fields.
        /// </summary>
        private object Arguments;

        private object slot65;

        private object slot66;

        private object slot67;

        private object slot68;

        private object slot69;

        private object slot70;

        private object slot71;

        private object slot72;

        private object slot73;

        private object slot74;

        private object slot75;

        private object slot76;

        private object slot77;

        private object slot78;

        private object slot79;

        private object slot80;

        private object slot81;

        private object slot82;

        private object slot83;

        private object slot84;

        private object slot85;

        private object slot86;

        private object slot87;

        private object slot88;

        private object slot89;

        private object slot90;

        private object slot91;

        private object slot92;

        private object slot93;

        private object slot94;

        private object slot95;

        private object slot96;

        private object slot97;

        private object slot98;

        private object slot99;

        private object slot100;

        private object slot101;

        private int pendingRows;

        /// <summary>
        /// Calls Register once per field, in a hand-written order that is not numeric (for example
        /// slot67, slot77, slot78, slot76), so moving a line changes the registration sequence.
        /// slot06, IsReady, Connection, Host, CommandSetting, remoteAccess and rootList are not
        /// passed to Register here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RegisterAll()
        {
            Register(Target, slot67);
            Register(Target, slot77);
            Register(Target, slot78);
            Register(Target, slot76);
            Register(Target, slot75);
            Register(Target, slot73);
            Register(Target, slot52);
            Register(Target, slot53);
            Register(Target, slot54);
            Register(Target, slot70);
            Register(Target, slot69);
            Register(Target, slot72);
            Register(Target, slot71);
            Register(Target, slot68);
            Register(Target, slot09);
            Register(Target, slot10);
            Register(Target, slot13);
            Register(Target, slot14);
            Register(Target, slot15);
            Register(Target, slot16);
            Register(Target, slot17);
            Register(Target, slot21);
            Register(Target, slot22);
            Register(Target, slot23);
            Register(Target, slot24);
            Register(Target, slot25);
            Register(Target, slot26);
            Register(Target, slot27);
            Register(Target, slot28);
            Register(Target, slot29);
            Register(Target, slot30);
            Register(Target, slot31);
            Register(Target, slot32);
            Register(Target, slot33);
            Register(Target, slot34);
            Register(Target, slot37);
            Register(Target, slot38);
            Register(Target, slot35);
            Register(Target, slot36);
            Register(Target, slot39);
            Register(Target, slot40);
            Register(Target, slot41);
            Register(Target, slot43);
            Register(Target, slot44);
            Register(Target, slot45);
            Register(Target, slot46);
            Register(Target, slot47);
            Register(Target, slot49);
            Register(Target, slot48);
            Register(Target, slot50);
            Register(Target, slot51);
            Register(Target, slot55);
            Register(Target, slot56);
            Register(Target, slot57);
            Register(Target, slot58);
            Register(Target, slot59);
            Register(Target, slot62);
            Register(Target, slot63);
            Register(Target, Arguments);
            Register(Target, slot65);
            Register(Target, slot66);
            Register(Target, slot80);
            Register(Target, slot11);
            Register(Target, slot12);
            Register(Target, slot81);
            Register(Target, slot82);
            Register(Target, slot83);
            Register(Target, slot60);
            Register(Target, slot61);
            Register(Target, slot84);
            Register(Target, slot85);
            Register(Target, slot42);
            Register(Target, slot74);
            Register(Target, slot86);
            Register(Target, slot87);
            Register(Target, slot19);
            Register(Target, slot88);
            Register(Target, slot89);
            Register(Target, slot90);
            Register(Target, slot91);
            Register(Target, slot92);
            Register(Target, slot93);
            Register(Target, slot94);
            Register(Target, slot95);
            Register(Target, slot98);
            Register(Target, slot97);
            Register(Target, slot96);
            Register(Target, slot99);
            Register(Target, slot100);
            Register(Target, slot101);
            Register(Target, slot20);
            Register(Target, slot18);
            // Runs the command only when the named table is missing, so calling RegisterAll again
            // after the table exists skips it.
            if (!TableExists((string)DecodeString(68754)))
            {
                ExecuteCommand((string)DecodeString(68780), null);
            }
            // slot79 is registered only after the table check and any command it triggered, so it
            // is the one registration that follows that step.
            Register(Target, slot79);
        }

        /// <summary>
        /// Only inspects the state and never opens anything. It returns true just when Connection
        /// is non-null and GetConnectionState reports Open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EnsureConnectionOpen()
        {
            if (Connection == null)
            {
                return false;
            }
            return GetConnectionState(Connection) == System.Data.ConnectionState.Open;
        }

        /// <summary>
        /// Returns true when the query finds no rows, which is the reverse of what the name
        /// suggests. It also returns true when the query throws, after logging the error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasMatchingRows(int id, bool notify)
        {
            try
            {
                // The query text is put together from fixed pieces plus the host's company id, the
                // host's user id and the given id, all turned into strings.
                System.Data.DataTable table = (System.Data.DataTable)QueryTable(Host, ConcatAll(new string[]
                {
                    (string)DecodeString(4708),
                    ((dravoZo)Host).Companyid.ToString(),
                    (string)DecodeString(4806),
                    ((dravoZo)Host).UserId.ToString(),
                    (string)DecodeString(4838),
                    id.ToString()
                }));
                try
                {
                    // The message is shown only when notify is true and at least one row came
                    // back. With 3 rows and notify true, the message appears and the method then
                    // returns false.
                    if (notify && GetRowCount(GetRows(table)) > 0)
                    {
                        ShowMessage(Host, DecodeString(4910));
                    }
                    // Counts the rows a second time. Zero rows gives true, and any positive count
                    // gives false.
                    return GetRowCount(GetRows(table)) == 0;
                }
                finally
                {
                    // Runs on every exit from the inner block, including the return on the line
                    // above, so the table is disposed before the caller gets the result.
                    if (table != null) DisposeObject(table);
                }
            }
            catch (Exception ex)
            {
                // A failure in the query, the cast or the disposal reaches this point. It is
                // logged with its message and falls through to the return of true below.
                LogError(Host, Concat2(DecodeString(4942), GetMessage(ex)), ex);
            }
            return true;
        }

        /// <summary>
        /// Returns an empty string when the subdirectory under ProgramPath is missing, when the
        /// named file is missing, or when the file has no content. Otherwise it returns a fixed
        /// prefix followed by the whole file text. For example, a file holding "abc" yields that
        /// prefix plus "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadProgramFile(string name)
        {
            // Checks the directory first, so a missing folder returns before any file path is
            // built.
            if (!DirectoryExists(Concat2(((dravoZo)Host).ProgramPath, DecodeString(68974))))
            {
                return "";
            }
            // The file path is the program path, the same subdirectory piece, the given name and a
            // fixed suffix, joined in that order. The reader below rebuilds the same path.
            if (!FileExists(Concat4(((dravoZo)Host).ProgramPath, DecodeString(68974), name, DecodeString(68988))))
            {
                return "";
            }
            StreamReader reader = new StreamReader((string)Concat4(((dravoZo)Host).ProgramPath, DecodeString(68974), name, DecodeString(68988)));
            try
            {
                string text = (string)ReadToEnd(reader);
                // An empty file gives length 0 and skips the prefix, so the caller gets an empty
                // string rather than the prefix alone.
                if (GetLength(text) > 0)
                {
                    return (string)Concat2(DecodeString(2514), text);
                }
            }
            finally
            {
                // Disposes the reader whether the text was returned or not.
                if (reader != null)
                {
                    DisposeObject(reader);
                }
            }
            return "";
        }
    }
}
