using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmCaller : Form
    {
    }
}
