namespace dalreRex
{
    public partial class frmKullanici : System.Windows.Forms.Form
    {
    }
}
