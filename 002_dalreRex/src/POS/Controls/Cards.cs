using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace POS.Controls
{
    /// <summary>
    /// Normal is 0, so an unset CardStyle field defaults to it.
    /// </summary>
    public enum CardStyle
    {
        Normal,
        Green,
        Red,
        Blue,
        Dark
    }

    /// <summary>
    /// Implicit numbering: inserting a member shifts every later value.
    /// </summary>
    public enum FinanceCardStyle
    {
        Normal,
        Refund,    // Geri ödeme/İade
        Credit,    // Kredi
        Collection,// Tahsilat
        Negative,  // Eksi para
        Pending,   // Bekleyen ödeme
        Overdue,   // Gecikmiş ödeme
        Profit,    // Kar
        Loss,      // Zarar
        Investment,// Yatırım
        Savings,   // Birikim
        Expense,   // Gider
        Revenue,   // Gelir
        Balance,   // Bakiye
        Alert      // Uyarı
    }

    public enum TextAlign
    {
        Left,
        Center,
        Right
    }
}
