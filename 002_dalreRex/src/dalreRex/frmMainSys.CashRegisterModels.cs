/*
 * Nests an enumeration of cash register models in the main form's partial class.
 */
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public enum YazarKasaModelEnum
        {
            /// <summary>
            /// Value 0, so it is the default for an unassigned field of this enum.
            /// </summary>
            None2,
            HuginFt202,
            InterINPOS,
            OlivettiDRANOTRO990,
            OlivettiMx975,
            Profilo,
            IngenicoIDE280
        }
    }
}
