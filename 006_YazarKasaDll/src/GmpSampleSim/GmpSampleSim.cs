/*
 * Declares field-only data classes for a user message, a cashier, a promotion and log settings;
 * their only code is constructors that set string fields to empty.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace GmpSampleSim
{
    public class ST_USER_MESSAGE
    {
        public uint flag;
        public ushort len;
        public string message;
        public ST_USER_MESSAGE()
        {
            // Starts empty rather than null, so callers need no null check; nothing keeps len in
            // step with it.
            message = "";
        }
    };

    public class ST_CASHIER
    {
        public ushort index;
        public uint flags;
        public string name;
        public ST_CASHIER()
        {
            name = "";
        }
    };

    public class promotion
    {
        public byte type;
        public int amount;
        public string ticketMsg;
        public promotion()
        {
            ticketMsg = "";
        }
    };

    public class ST_GLOBAL_XML_DATA
    {
        public byte IsCheckStructVersion;
        public int LogFileSize;
        /// <summary>
        /// With no constructor, LogPath stays null until assigned, unlike the string fields of the
        /// other classes.
        /// </summary>
        public string LogPath;
    }
}
