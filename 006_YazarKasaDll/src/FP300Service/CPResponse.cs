using System.Collections.Generic;

namespace FP300Service
{
    /// <summary>
    /// One printer reply "errorCode|state|field|field...": ParamList holds the fields after the
    /// first two, or null when there are none, and GetNextParam walks them in order.
    /// </summary>
    internal class CPResponse
    {
        public static IBridge Bridge;

        public int ErrorCode = -1;

        public int StatusCode = -1;

        public List<string> ParamList;

        public int CurrentParamIndex;

        public CPResponse(string response)
        {
            string[] parts = response.Split('|');
            ErrorCode = int.Parse(parts[0]);
            if (parts.Length > 1)
            {
                StatusCode = int.Parse(parts[1]);
            }
            if (parts.Length > 2)
            {
                ParamList = new List<string>(parts);
                ParamList.RemoveRange(0, 2);
            }
            if (ErrorCode != 0 && Bridge != null)
            {
                Bridge.Log("Yazarkasa hata kodu: " + ErrorCode + ", durum: " + StatusCode);
            }
        }

        /// <summary>
        /// Returns null once every field has been read.
        /// </summary>
        public string GetNextParam()
        {
            if (ParamList == null || CurrentParamIndex >= ParamList.Count)
            {
                return null;
            }
            return ParamList[CurrentParamIndex++];
        }
    }
}
