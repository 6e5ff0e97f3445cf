using System.Windows.Forms;
using dalreRex.DataSetTableAdapters;
using dalreRex.lorvilioRef;
using dravoZo;
using System.IO.Ports;
namespace dalreRex
{
    public partial class frmYazdir : Form
    {
    }
}
