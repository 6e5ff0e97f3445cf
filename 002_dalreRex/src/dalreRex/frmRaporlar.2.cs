using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
    }
}
