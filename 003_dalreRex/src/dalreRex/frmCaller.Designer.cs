using System;

namespace dalreRex
{
    public partial class frmCaller : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void IGsjVJvXMsI6LrwCh3UN()
        {
            pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Isvw8cvX4fPDuIfIBXMa()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool qjkNubvXoJ2qZe9y9klt()
        {
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LA4keIvX7x3Y6iZ44eMe(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Text = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object EOePSZvXNxqhA3W6oIQD(int e)
        {
            return ralsaNix.HiddenStrings.GetString(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object tOEPe0vXaMQ1iFyoHSEE(object e)
        {
            return string.Concat((string[])e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object ADhV4wvXjcIobswJTTqi(Object e, Object g)
        {
            return ((dravoZo)(e)).CeGetDataTable(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object xUTsCpvXmn8GLWrIPBRo(Object e)
        {
            return ((System.Data.DataTable)(e)).Rows;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int NYIZpsvXBcDQb6VPk3lV(Object e)
        {
            return ((System.Data.InternalDataCollectionBase)(e)).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CqF9QMvXXk1IrOgN4xYK(Object e, int g)
        {
            return ((System.Data.DataRowCollection)(e))[g];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object PNRuVrvX1RVs55dPcYhu(Object e, Object g)
        {
            return ((System.Data.DataRow)(e))[((System.String)(g))];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int nk1315vX3TJ9TpBeuuIx(Object e, Object g)
        {
            return ((dravoZo)(e)).FieldToInt(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ac6TefvXABAMZgPA4FOE(int e)
        {
            return ((decimal)(e));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WCOUWcvXH8BruJXIdu6J(Object e, decimal g)
        {
            ((System.Windows.Forms.NumericUpDown)(e)).Value = ((decimal)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QOpREDvXzp4tteajSBcr(Object e, bool g)
        {
            ((System.Windows.Forms.Control)(e)).Enabled = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime k8i2SRv1u6a54aDk7M5F()
        {
            return System.DateTime.Now;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object wVPH94v1vRiHEKMYnXl0(Object e, Object g, Object o)
        {
            return ((System.String)(e)).Replace(((System.String)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object LBJIMyv1b6c6I54XD39I(Object e, Object g, Object o, Object p)
        {
            return string.Concat((string)e, (string)g, (string)o, (string)p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void J5oVP4v1Jgd6H7tCHAfN(Object e, System.Windows.Forms.DialogResult g)
        {
            ((System.Windows.Forms.Form)(e)).DialogResult = ((System.Windows.Forms.DialogResult)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ib8YMKv1ZufKSaI4UtJi(Object e)
        {
            ((System.Windows.Forms.Form)(e)).Close();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object XZn3tqv1RuilbK6L88GA(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void zLOog0v1q1eysONaLuye(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).AccessibleDescription = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool cqhEKFv1scoj8gFXjdRX(Object e)
        {
            return ((System.Collections.IEnumerator)(e)).MoveNext();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Wif2Ynv1OrEMXS6LD06U(Object e)
        {
            ((System.IDisposable)(e)).Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object etSZIQv10vQpONsE1uT0(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int F8wyEqv1x94fiLByCowF(Object e)
        {
            return ((System.String)(e)).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool m4BZN0v1ECScwCrIlPXE(Object e)
        {
            return string.IsNullOrWhiteSpace((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void X1DLQSv1rxWu8xdyl8Uc(Object e)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object VS519iv15aZSpYyAistr(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).AccessibleDescription;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool iHaaO1v1cdukiKmjd8y3(Object e, Object g)
        {
            return ((System.String)(e)) == ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void bFSJK1v1SCKD6yh2Hxov(Object e, Object g, Object o)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).SetError(((System.Windows.Forms.Control)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object yvwg15v1Py0ew2TkVvuE(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Tag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void uF2dehv1kcGMX0hdp4g4(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Tag = g;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int juDqGcv1lepreKalthiP(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeGetTableMaxValue(((System.String)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int A2dNCwv1KvOsQbGRnc7r(Object e)
        {
            return ((System.Random)(e)).Next();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DnEE3Mv1t9rDfY95J2MD(Object e)
        {
            ((dravoZo)(e)).CeBeginTransaction();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CfOjjbv1dW2yEMNG1OyA(Object e)
        {
            ((System.Collections.ArrayList)(e)).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VhUI5Ov1CxDpKJKAD68i(Object e, Object g, Object o, Object p)
        {
            ((dravoZo)(e)).CeAddParams(((System.Collections.ArrayList)(g)), ((System.String)(o)), (p));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool fdgCKRv1TF9NT86Jvv00(Object e)
        {
            return ((System.Windows.Forms.CheckBox)(e)).Checked;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime XUur0qv1VK9GCDZFy5SD(Object e)
        {
            return ObjectExtension.ToDateTime(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Nlq8s3v1h4gXBlojp0V0(Object e)
        {
            return ((System.Windows.Forms.NumericUpDown)(e)).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object J6fuwGv1FF2Z6vfEhMMn(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeInsertTable(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object vpNcWCv1IeCGAVulbJqE(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeRunCommand(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void xMKbCnv1iWLVYjJlD178(Object e)
        {
            ((dravoZo)(e)).CeCommitTransaction();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object iAwqu8v16LSdYos4F4mW(Object e, int g, char o)
        {
            return ((System.String)(e)).PadLeft(g, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object KycPijv1wEloT93BO87p()
        {
            return global::dalreRex.Properties.Resources.Pu5YyJCJ8O();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object otxCXdv1pHDja5BZ7Bg5()
        {
            return System.Text.Encoding.UTF8;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object tMupVAv1fZqbmqTIoKbl(Object e, Object g)
        {
            return ((System.Text.Encoding)(e)).GetBytes(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Data.XmlReadMode hDmGyMv1QcyjtLRRSx7i(Object e, Object g)
        {
            return ((System.Data.DataSet)(e)).ReadXml(((System.IO.Stream)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object HtDoHxv190Nj5TAWMqDw(Object e)
        {
            return ((System.Data.DataSet)(e)).Tables;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object BEFycEv12naOVGUdhlNm(Object e, int g)
        {
            return ((System.Data.DataTableCollection)(e))[g];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SEVsL9v1nF3PihSb0VNY(Object e, Object g, Object o, Object p)
        {
            ((dravoZo)(e)).AutoCompleteTextData(((System.Windows.Forms.TextBox)(g)), ((System.Data.DataTable)(o)), ((System.String)(p)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object VF5gLFv1el03VVwyuJC9(Object e)
        {
            return System.Diagnostics.Process.GetProcessesByName(((System.String)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void rkn0c5v1WFBLm65Oy6Rc(Object e)
        {
            ((System.Diagnostics.Process)(e)).Kill();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object pA2iHov1DrQodwnR3FjG()
        {
            return System.Security.Principal.WindowsIdentity.GetCurrent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool S84wfKv1UNaIldZ1Vwlr(Object e, System.Security.Principal.WindowsBuiltInRole g)
        {
            return ((System.Security.Principal.WindowsPrincipal)(e)).IsInRole(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object orrd6Bv1yJI9ePSBjMYd(Object e)
        {
            return System.Diagnostics.Process.Start(((System.String)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Obyc2Av1LJCQBXxLZrDL(Object e, Object g)
        {
            ((System.Diagnostics.ProcessStartInfo)(e)).FileName = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void oAvs8Lv1YBSRotTsAGmk(Object e, Object g)
        {
            ((System.Diagnostics.ProcessStartInfo)(e)).Verb = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object VkA2nDv1GvoRLxKtWZys(Object e)
        {
            return System.Diagnostics.Process.Start(((System.Diagnostics.ProcessStartInfo)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Ss37Jpv18QSakWhZDZlD(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LThZuZv14ew6dVcQo98F(Object e)
        {
            return ((System.Windows.Forms.TextBoxBase)(e)).TextLength;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object weQSx5v1oX3OwrREaElt(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeGetDataTableForParams(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool bVLr28v1Mys9QxBbenai(Object e, Object g)
        {
            return ((dravoZo)(e)).KayıtVarmi(((System.Data.DataTable)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void NVGshHv1ggHUfFIvGQFI(Object e, bool g)
        {
            ((System.Windows.Forms.CheckBox)(e)).Checked = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FT5gE5v17AjcHlfMvmTp(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UGEmW7v1NfqwxgONrjY5(Object e, Object g)
        {
            return ((System.String)(e)) != ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object TLlqMev1aSBiJIdO3ccc(Object e, Object g, Object o)
        {
            return string.Concat((System.String)(e), (System.String)(g), (System.String)(o));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TGGdA8v1jAe5d4D93c2B(Object e, Object g)
        {
            ((System.Data.DataView)(e)).RowFilter = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CINIj4v1mQAVYjumhLlX(object e)
        {
            return ((System.Data.DataView)(e)).ToTable();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object NP860Mv1BgGwvQjaSVnv(Object e, Object g)
        {
            return string.Format((System.String)(e), (g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool s2SQW3v1XDUf1ti7Cb8K(Object e, Object g)
        {
            return ((dravoZo)(e)).VNoDogrula(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object s45ofCv11f34qnE0NWXH(Object e, Object g)
        {
            return string.Concat((System.String)(e), (System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool qjgmtIv13BEBZ19SpMHK(Object e, Object g)
        {
            return ((dravoZo)(e)).TcDogrula(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void REBMgRv1AVoqhJLwSYH5(Object e, bool g)
        {
            ((frmCaller)(e)).Dispose(((System.Boolean)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void b11OuMv1HL9oLepeSHqo(Object e)
        {
            ((System.Windows.Forms.Control)(e)).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void E9ZRqHv1z3Qkjy6f3JXw(Object e)
        {
            ((System.ComponentModel.ISupportInitialize)(e)).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void oE9Z6wv3uiT1o8IDvJ8m(Object e)
        {
            ((System.Windows.Forms.Control)(e)).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void nxsO8Av3vrNe0jy9A3w8(Object e, System.Windows.Forms.AnchorStyles g)
        {
            ((System.Windows.Forms.Control)(e)).Anchor = ((System.Windows.Forms.AnchorStyles)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GGdoBpv3bmwUSQw5YHFl(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Font = ((System.Drawing.Font)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void re2M4jv3JW8YSkvKhCXX(Object e, System.Drawing.Point g)
        {
            ((System.Windows.Forms.Control)(e)).Location = ((System.Drawing.Point)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void mkSjm3v3ZEYRIoHmytsb(Object e, bool g)
        {
            ((System.Windows.Forms.TextBoxBase)(e)).Multiline = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void wqf48fv3RoMC4cHNDVSH(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Name = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ocsRm5v3qnKAEFpxoCrA(Object e, System.Drawing.Size g)
        {
            ((System.Windows.Forms.Control)(e)).Size = ((System.Drawing.Size)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void hq53xLv3sDBPhIQTXr1u(Object e, int g)
        {
            ((System.Windows.Forms.Control)(e)).TabIndex = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object VQexMAv3Oa84npEfZmaU(object e)
        {
            return ((System.Windows.Forms.Control)(e)).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void lTbpWLv30m6qjDkqi9A5(Object e, Object g)
        {
            ((System.Windows.Forms.Control.ControlCollection)(e)).Add(((System.Windows.Forms.Control)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color xbeR4Zv3xAZOHZuhx6JU()
        {
            return System.Drawing.Color.Transparent;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RCjkN5v3EOPRbPMZ0FHV(Object e, System.Drawing.Color g)
        {
            ((System.Windows.Forms.Control)(e)).BackColor = ((System.Drawing.Color)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void F5Cd4Ov3rRiGlcrGl7YG(Object e, Object g)
        {
            ((LollipopButton)(e)).BGColor = (System.String)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void cAdDL0v358jQoqKpOXgX(Object e, System.Windows.Forms.DockStyle g)
        {
            ((System.Windows.Forms.Control)(e)).Dock = (System.Windows.Forms.DockStyle)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void zEuVZHv3cXPSsDrlHUns(Object e, Object g)
        {
            ((LollipopButton)(e)).Font = ((System.Drawing.Font)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void dcCxdav3S1RA2QnXqZUY(Object e, Object g)
        {
            ((LollipopButton)(e)).FontColor = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color DlhjjBv3PDwh7lSBVr7y()
        {
            return System.Drawing.Color.Black;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void JNrBiNv3ksGl3BlC1W9h(Object e, System.Drawing.Color value)
        {
            ((LollipopButton)(e)).ForeColor = (System.Drawing.Color)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void md5pKrv3ld1Wor5v41eB(Object e, Object g)
        {
            ((LollipopButton)(e)).Image = (System.Drawing.Image)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void JgxF6av3Ksr6lGSbWbGY(Object e, bool value)
        {
            ((LollipopButton)(e)).IsThumbnail = (bool)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void qm5UXQv3tO01hPx7oNGp(Object e, float value)
        {
            ((LollipopButton)(e)).Radius = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WYd896v3dkw9XHf9U9ON(Object e, float value)
        {
            ((LollipopButton)(e)).TBX = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void wV0qEYv3CxxMobKBk4wL(Object e, float value)
        {
            ((LollipopButton)(e)).TBY = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GOZiiYv3T1VfXYB12iJM(Object e, Object g)
        {
            ((LollipopButton)(e)).THBText = (string)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PF7AOfv3VgFPb11qAsb0(Object e, Object g)
        {
            ((LollipopButton)(e)).ThumbnailColor = (string)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void z1vZnvv3hlWnIplOKGaa(Object e, int value)
        {
            ((LollipopButton)(e)).ThumbnailSize = (int)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ugvWswv3F5lsr5s40Ts6(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Click += (System.EventHandler)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color e07qMtv3Iam8hUujaioJ()
        {
            return System.Drawing.Color.White;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Ua4lTtv3ixutdHgbenmV(Object e, Object g)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).ContainerControl = (System.Windows.Forms.ContainerControl)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EN4Jk6v36tqoxONMxSTj(Object e, bool g)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).RightToLeft = (bool)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color jvdu5Dv3w2XI5IQZno7n()
        {
            return System.Drawing.Color.WhiteSmoke;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void G293i5v3pJkZey4MF7ty(Object e, int g)
        {
            ((System.Windows.Forms.TableLayoutPanel)(e)).ColumnCount = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object X4ePBtv3fmFwjFXXdZD1(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).ColumnStyles;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int aV4QiIv3QVMsK2lIMDUi(Object e, Object g)
        {
            return ((System.Windows.Forms.TableLayoutColumnStyleCollection)(e)).Add(((System.Windows.Forms.ColumnStyle)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void cBql6iv39LyKT3kIjm9G(Object e, Object g, int o, int p)
        {
            ((System.Windows.Forms.TableLayoutControlCollection)(e)).Add(((System.Windows.Forms.Control)(g)), (int)(o), (int)(p));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void gwrXJfv32vf9T6CG9itG(Object e, int g)
        {
            ((System.Windows.Forms.TableLayoutPanel)(e)).RowCount = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object KA3TT2v3n541ntYCqJbC(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).RowStyles;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int xJwELSv3eXmjG3M6kAMP(Object e, Object g)
        {
            return ((System.Windows.Forms.TableLayoutRowStyleCollection)(e)).Add(((System.Windows.Forms.RowStyle)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ewiVZQv3WcZtovDOSbn6(Object e, bool g)
        {
            ((System.Windows.Forms.Control)(e)).TabStop = g;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color pD2Ny1v3DSo8HKc68wwk(int e, int g, int o)
        {
            return System.Drawing.Color.FromArgb(e, g, o);
        }
    }
}
