using System.Windows.Forms;
using FontAwesome.Sharp;
using POS.Controls;

namespace dalreRex
{
    partial class frmIadeFisi
    {
    }
}
