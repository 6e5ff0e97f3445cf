/*
 * Holds a connection, a context and many object slots, and offers setup, a connection check, a row
 * check and a file read. ProcessQueue passes each slot in a fixed order to vj46k2ydHHwE0xn2xfI
 * together with Slot008. It then runs a command only when TableExistsLocally reports false, and
 * handles Slot079 last. HasNoMatchingRows and ReadProgramFile read ProgramPath, Companyid and
 * UserId by casting Context to dravoZo, so Context must hold that type. Connection state comes
 * only from CeConnection.
 */
namespace mJRwogmGxMYaoTs3ra
{
    internal partial class L4ddtlordHrUIDJWI4
    {
        /// <summary>
        /// Read by IsConnectionOpen, where null counts as not open.
        /// </summary>
        public object CeConnection;
        object RemoteDataAccess;
        public object Context;
        object RootCodes;
        public object Credentials;
        object ReferenceList;
        public bool ActiveFlag;
        /// <summary>
        /// Passed as the first argument on every vj46k2ydHHwE0xn2xfI call in ProcessQueue.
        /// </summary>
        public object Slot008;
        object Slot009;
        object Slot010;
        object Slot011;
        object Slot012;
        object Slot013;
        object Slot014;
        object Slot015;
        object Slot016;
        object Slot017;
        object Slot018;
        object Slot019;
        object Slot020;
        object Slot021;
        object Slot022;
        object Slot023;
        object Slot024;
        object Slot025;
        object Slot026;
        public object SharedSlot;
        object Slot028;
        object Slot029;
        object Slot030;
        object Slot031;
        object Slot032;
        object Slot033;
        object Slot034;
        object Slot035;
        object Slot036;
        object Slot037;
        object Slot038;
        object Slot039;
        object Slot040;
        object Slot041;
        object Slot042;
        object Slot043;
        object Slot044;
        object Slot045;
        object Slot046;
        object Slot047;
        object Slot048;
        object Slot049;
        object Slot050;
        object Slot051;
        object Slot052;
        object Slot053;
        object Slot054;
        object Slot055;
        object Slot056;
        object Slot057;
        object Slot058;
        object Slot059;
        object Slot060;
        object Slot061;
        object Slot062;
        object Slot063;
        object CallArguments;
        object Slot065;
        object Slot066;
        object Slot067;
        object Slot068;
        object Slot069;
        object Slot070;
        object Slot071;
        object Slot072;
        object Slot073;
        /// <summary>
        /// Not in the ProcessQueue array; it is handled separately, after the table check.
        /// </summary>
        object Slot074;
        object Slot075;
        object Slot076;
        object Slot077;
        object Slot078;
        object Slot079;
        object Slot080;
        object Slot081;
        object Slot082;
        object Slot083;
        object Slot084;
        object Slot085;
        object Slot086;
        object Slot087;
        object Slot088;
        object Slot089;
        object Slot090;
        object Slot091;
        object Slot092;
        object Slot093;
        object Slot094;
        object Slot095;
        object Slot096;
        object Slot097;
        object Slot098;
        object Slot099;
        object Slot100;
        object Slot101;
        int ResultCode;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ProcessQueue()
        {
            // The array order differs from declaration order, and calls run in array order, so
            // reordering entries changes the sequence of calls.
            object[] slots =
            {
                Slot067, Slot077, Slot078, Slot076, Slot075, Slot073, Slot052, Slot053,
                Slot054, Slot070, Slot069, Slot072, Slot071, Slot068, Slot009, Slot010,
                Slot013, Slot014, Slot015, Slot016, Slot017, Slot021, Slot022, Slot023,
                Slot024, Slot025, Slot026, SharedSlot, Slot028, Slot029, Slot030, Slot031,
                Slot032, Slot033, Slot034, Slot037, Slot038, Slot035, Slot036, Slot039,
                Slot040, Slot041, Slot043, Slot044, Slot045, Slot046, Slot047, Slot049,
                Slot048, Slot050, Slot051, Slot055, Slot056, Slot057, Slot058, Slot059,
                Slot062, Slot063, CallArguments, Slot065, Slot066, Slot080, Slot011, Slot012,
                Slot081, Slot082, Slot083, Slot060, Slot061, Slot084, Slot085, Slot042,
                Slot074, Slot086, Slot087, Slot019, Slot088, Slot089, Slot090, Slot091,
                Slot092, Slot093, Slot094, Slot095, Slot098, Slot097, Slot096, Slot099,
                Slot100, Slot101, Slot020, Slot018
            };
            // Each entry is passed as it stands. Nothing here skips null slots.
            foreach (object slot in slots)
                vj46k2ydHHwE0xn2xfI(Slot008, slot);

            // The command runs only when the check returns false, with null as its second
            // argument.
            if (!TableExistsLocally((string)IDLmNxy9YDx7dmJhAnq(68754)))
                ExecuteScalarCommand((string)IDLmNxy9YDx7dmJhAnq(68780), null);

            // Runs after the conditional command, so this call sees any effect of that command.
            vj46k2ydHHwE0xn2xfI(Slot008, Slot079);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsConnectionOpen()
        {
            // The null test comes first, so YT3AB2yJRhnvWwfHaLr is never called with a null
            // connection.
            return CeConnection != null && YT3AB2yJRhnvWwfHaLr(CeConnection) == System.Data.ConnectionState.Open;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasNoMatchingRows(int recordId, bool notify)
        {
            try
            {
                // Six strings are passed as one array: three fixed fragments alternating with
                // Companyid, UserId and recordId, each turned to text by ToString. A Context that
                // is not a dravoZo throws here and lands in the catch.
                System.Data.DataTable table = (System.Data.DataTable)BeYrBuyUL8MROZBwFTY(Context, Ty6u7UyOQpR1F6LGXPW(new string[] { (string)IDLmNxy9YDx7dmJhAnq(4708), ((dravoZo)Context).Companyid.ToString(), (string)IDLmNxy9YDx7dmJhAnq(4806), ((dravoZo)Context).UserId.ToString(), (string)IDLmNxy9YDx7dmJhAnq(4838), recordId.ToString() }));
                try
                {
                    // Notification happens only when notify is true and the count is above zero.
                    // With a count of 0, nothing is sent.
                    if (notify && S5l6CiyPDrjpT5YH1rY(CjcbjFyyAH7wda9j0QO(table)) > 0)
                        iHoTqKym8IUSUppGtSn(Context, IDLmNxy9YDx7dmJhAnq(4910));
                    // The count is read again here rather than reused from the line above.
                    return S5l6CiyPDrjpT5YH1rY(CjcbjFyyAH7wda9j0QO(table)) == 0;
                }
                finally
                {
                    // Runs even after the return above, so the table is always passed to
                    // JaVoRAylXC8QbEqhn78 once it exists.
                    if (table != null) JaVoRAylXC8QbEqhn78(table);
                }
            }
            catch (System.Exception ex)
            {
                // The message combines a fixed string with a value taken from the exception, and
                // the exception itself is also passed along.
                GwpkIdy8p75gIoG9fq8(Context, VUIawYyZBKDwjbvDptg(IDLmNxy9YDx7dmJhAnq(4942), xM7NgnyFHERvIp0JCCT(ex)), ex);
            }
            // Reached only after an exception, so a failure gives the same answer as finding no
            // rows.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadProgramFile(string fileName)
        {
            // An empty string is the result whenever the folder or file is absent or the file has
            // no content.
            string result = "";
            bool folderExists = HfFgkOyjVisw4l9AVbt(VUIawYyZBKDwjbvDptg(((dravoZo)Context).ProgramPath, IDLmNxy9YDx7dmJhAnq(68974)));
            if (!folderExists)
                return result;

            // The path is built from four pieces: ProgramPath, the same folder segment, fileName
            // and a fixed suffix.
            bool fileExists = GoMiiryXrl8ZYLZx2Cn(MLPKCbyWyFBFqtmopDl(((dravoZo)Context).ProgramPath, IDLmNxy9YDx7dmJhAnq(68974), fileName, IDLmNxy9YDx7dmJhAnq(68988)));
            if (!fileExists)
                return result;

            // The path is rebuilt the same way. There is no catch, so a file removed after the
            // existence check throws to the caller.
            System.IO.StreamReader reader = new System.IO.StreamReader((string)MLPKCbyWyFBFqtmopDl(((dravoZo)Context).ProgramPath, IDLmNxy9YDx7dmJhAnq(68974), fileName, IDLmNxy9YDx7dmJhAnq(68988)));
            try
            {
                string content = (string)nLPOAwy0j6kpkNMoWDx(reader);
                // Only non-empty content is combined with the fixed prefix. Otherwise the empty
                // result stays.
                if (fLiw7qyBG97Y4bBTCX7(content) > 0)
                    result = (string)VUIawYyZBKDwjbvDptg(IDLmNxy9YDx7dmJhAnq(2514), content);
            }
            finally
            {
                // Runs on both success and exception, so the reader is released either way.
                if (reader != null) JaVoRAylXC8QbEqhn78(reader);
            }
            return result;
        }
    }
}
