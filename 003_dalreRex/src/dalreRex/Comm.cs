using System.Collections;
using System.Data;

namespace dalreRex
{
    /// <summary>
    /// Lookups shared by the collection screens.
    /// </summary>
    internal static class Comm
    {
        /// <summary>
        /// The ID of this company's POSRAPOR row whose POSADI is the given name, or -1 when there is none.
        /// </summary>
        public static int idGetir(dravoZo SrvLib, string posAdi)
        {
            ArrayList prms = new ArrayList();
            SrvLib.AddParams_(prms, "@DEPOID", SrvLib.Companyid);
            SrvLib.AddParams_(prms, "@POSADI", posAdi);
            DataTable dt = SrvLib.GetDataTableForParams_("SELECT ID FROM POSRAPOR WHERE DEPOID=@DEPOID AND POSADI=@POSADI", prms);
            if (dt == null || dt.Rows.Count == 0)
                return -1;
            return SrvLib.FieldToInt(dt.Rows[0]["ID"]);
        }
    }
}
