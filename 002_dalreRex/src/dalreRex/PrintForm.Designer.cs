namespace dalreRex
{
    public partial class PrintForm : System.Windows.Forms.Form
    {
        internal static string BoxIntValue(int id)
        {
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyLayout(object control) => ((System.Windows.Forms.Control)control).PerformLayout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) => ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
    }
}
