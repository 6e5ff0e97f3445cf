/*
 * Adds one extended window style bit to the form's creation parameters.
 */
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                // OR-ing keeps the base class's extended styles and only adds this bit.
                p.ExStyle |= 0x02000000;
                return p;
            }
        }
    }
}
