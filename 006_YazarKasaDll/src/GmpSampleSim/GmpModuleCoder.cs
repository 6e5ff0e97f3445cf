using System;

namespace GmpSampleSim
{
    public class ST_MODULE_USAGE_INFO
    {
        public string szHardwareReference;
        public string szHardwareSerial;
        public UInt32 MapFreeArea;  /* total free memory area in bytes for module map */
        public UInt32 MapUsedArea;  /* total used memory area in bytes for module map */
        public UInt32 DataFreeArea; /* total free memory area in bytes for module data */
        public UInt32 DataUsedArea; /* total used memory area in bytes for module data */

        #region constructor
        /// <summary>
        /// Text fields start empty rather than null, so readers need no null check; the four area
        /// counters default to zero.
        /// </summary>
        public ST_MODULE_USAGE_INFO() {
            this.szHardwareReference = "".ToString();
            this.szHardwareSerial = "".ToString();
        } 
        #endregion
    }

    public class ST_EKU_MODULE_INFO
    {
        /** Device informations */
        public DEVICE_INFO_t Device;
        /** EKU module informations */
        public EKU_INFO_t Eku;

        #region constructor
        /// <summary>
        /// Both parts are created here, so Device and Eku are non-null right after construction.
        /// </summary>
        public ST_EKU_MODULE_INFO() { 
            this.Device = new DEVICE_INFO_t();
            this.Eku = new EKU_INFO_t();
        } 
        #endregion
    }

    public class ST_DATABASE_COLOMN
    {
        public int typeOfData;
        public string data;

        #region constructor
        /// <summary>
        /// A new column starts as type 0 with empty, non-null data.
        /// </summary>
        public ST_DATABASE_COLOMN() { 
            this.typeOfData = 0;
            this.data = "".ToString();
        } 
        #endregion
    }
}
