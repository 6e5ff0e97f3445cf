/*
 * Adds a nested payment-kind enum to the partial form class.
 */
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmPromosyon : Form
    {
        /// <summary>
        /// Members get implicit values 0 through 5 in declared order.
        /// </summary>
        public enum PaymentType2 { KKarti, Nakit, Tahsilat, Veresiye, YemekCeki, AraToplam }
    }
}
