/*
 * A borderless text box inside a bordered control, with a pop-up suggestion list: a
 * dravafenTextSearchReturn whose lbDegerList holds the items. Callers supply suggestions through
 * AddListBoxItem or AddListBoxItemForData. The pop-up is created on first use, moved to the
 * outermost ancestor, placed just below this control and sized to at most five rows. Picking an
 * item copies it into the text box and hides the pop-up, and NotAddItem blocks additions while the
 * text is set from code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    public partial class dravafenTextSearch : UserControl
    {
        private dravafenTextSearchReturn tsr;
        private bool NotAddItem=false;
        public dravafenTextSearch()
        {
            InitializeComponent();
        }
        private System.IO.StreamWriter WriteIniFile;
        public void WriteLog(string msj)
        {
            try
            {
                string CurPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\";
                CurPath = CurPath.Replace(@"file:\", "");
                System.IO.FileInfo file = new System.IO.FileInfo(CurPath + "LogFile.ini");

                using (this.WriteIniFile)
                {
                    if (!file.Exists)
                    {
                        this.WriteIniFile = file.CreateText();
                    }
                    else
                    {
                        this.WriteIniFile = file.AppendText();
                    }
                    this.WriteIniFile.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss ") + msj);
                    this.WriteIniFile.Close();
                }
                file = null;
            }
            catch
            {
            }
        }
        public event EventHandler TextBoxChanged
        {
            add { this.txtDeger.TextChanged += value; }
            remove { this.txtDeger.TextChanged -= value; }
        }
        public event KeyEventHandler TextBoxKeyDown
        {
            add { this.txtDeger.KeyDown += value; }
            remove { this.txtDeger.KeyDown -= value; }
        }
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                txtDeger.Font = value;
            }
        }
        public override string Text
        {
            get
            {
                try
                {
                    return txtDeger.Text;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // While raised, AddListBoxItem returns at once, so a TextBoxChanged subscriber
                // that adds suggestions during this assignment is ignored.
                NotAddItem = true;
                txtDeger.Text = value;
                this.Invalidate();
                NotAddItem = false;
            }
        }
        /// <summary>
        /// Needs the pop-up from an earlier AddListBoxItem call; tsr is null before that.
        /// </summary>
        public void ListBoxClear()
        {
            tsr.lbDegerList.Items.Clear();
        }
        public void AddListBoxItem(string Item)
        {
            if (NotAddItem) return;
            if (tsr == null)
            {
                tsr = new dravafenTextSearchReturn();
                tsr.lbDegerList.SelectedIndexChanged += new EventHandler(lbDegerList_SelectedIndexChanged);
                tsr.lbDegerList.Font = this.Font;
                tsr.Width = this.Width;
            }
            // Moving the pop-up to the outermost ancestor lets BringToFront raise it above that
            // ancestor's other children.
            tsr.Parent = this.Parent;
            while (tsr.Parent.Parent != null) tsr.Parent = tsr.Parent.Parent;
            int tgLeft = 0, tgTop = 0;
            // Sums each ancestor's Left and Top up to, but not including, the Form. A text box at
            // (10, 40) in a panel at (5, 100) puts the 21-high control's pop-up at Left 15, Top
            // 161.
            Control ctl = this.Parent;
            while (ctl != null)
            {
                if (ctl is Form) break;
                tgLeft += ctl.Left;
                tgTop += ctl.Top;
                ctl = ctl.Parent;
            }
            tsr.Top = tgTop + this.Top + this.Height;
            tsr.Left = tgLeft + this.Left;
            tsr.Show();
            tsr.BringToFront();

            // An empty item adds nothing, so a call with "" only repositions the pop-up and then
            // shows or hides it by its current count.
            if (Item != "")
                tsr.lbDegerList.Items.Add(Item);
            if (tsr.lbDegerList.Items.Count == 0)
                tsr.Hide();
            else
            {
                // Each item gets a row as tall as this control: 3 items at height 21 give 63, and
                // more than 5 items cap at 105.
                if (tsr.lbDegerList.Items.Count <= 5)
                    tsr.Height = tsr.lbDegerList.Items.Count * this.Height;
                else
                    tsr.Height = 5 * this.Height;
            }
        }
        public void AddListBoxItemForData(DataTable dt, string FN)
        {
            // The list is rebuilt on each call; a null table or one with no rows hides the pop-up.
            if (tsr != null) tsr.lbDegerList.Items.Clear();
            if (dt != null)
            {
                if (dt.Rows.Count == 0 && tsr != null) tsr.Hide();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // DBNull values become empty strings here and are skipped by AddListBoxItem.
                    this.AddListBoxItem(dt.Rows[i][FN].ToString());
                }
            }
            else if (tsr != null) tsr.Hide();
        }
        private void txtDeger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter empties the list and, through AddListBoxItem(""), hides the pop-up,
                // creating it first if needed.
                if (tsr != null) tsr.lbDegerList.Items.Clear();
                this.AddListBoxItem("");
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (tsr != null) tsr.lbDegerList.Focus();
                    return;
                }
            }
        }

        public void SelectAll()
        {
            txtDeger.SelectAll();
        }
        private void lbDegerList_SelectedIndexChanged(object sender, EventArgs e)
        {
            NotAddItem = true;
            if (tsr.lbDegerList.SelectedIndex > -1)
            {
                txtDeger.Text = tsr.lbDegerList.Items[tsr.lbDegerList.SelectedIndex].ToString();
                tsr.Hide();
            }
            NotAddItem = false;
        }
        private void txtDeger_GotFocus(object sender, EventArgs e)
        {
            // Raises this control's own GotFocus, so its subscribers learn when the inner text box
            // gets focus.
            this.OnGotFocus(e);
            txtDeger.SelectAll();
        }
        public void SetFocus()
        {
            txtDeger.Focus();
        }
    }
}
