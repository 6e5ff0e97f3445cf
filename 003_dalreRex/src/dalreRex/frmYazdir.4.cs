using System.Windows.Forms;
using dravoZo;
using System.IO.Ports;
namespace dalreRex
{
    public partial class frmYazdir : Form
    {
    }
}
