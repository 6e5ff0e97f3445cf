namespace Ralnono.Pcsc {
    public static class PcscProvider {
        /// <summary>
        /// The system's text for a winscard error code.
        /// </summary>
        public static string GetScardErrMsg(int errCode) {
            return new System.ComponentModel.Win32Exception(errCode).Message;
        }
    }
}
