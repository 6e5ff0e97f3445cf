/*
 * Shows staff members as a grid of clickable photo tiles and hands the chosen person's ID back
 * through the dialog result. PersonelSirala loads the staff rows and hides every panel already
 * inside the list area. It then reshows or builds one tile per row, five to a line, copying its
 * look from the hidden template panel and taking each photo from getPictureBoxCalisanFotosu.
 * Clicking a tile's picture sets EmployeeId and closes with OK, while the close button closes with
 * Cancel. SrvLib must be assigned before the form loads or PersonelSirala runs, because every
 * query and helper call goes through it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmPersonelSecimi : Form
    {
        public dravoZo SrvLib;
        /// <summary>
        /// Holds the rows from the latest PersonelSirala call; its row count is that call's result.
        /// </summary>
        DataTable dr;
        /// <summary>
        /// Stays 0 until a tile is clicked; the caller reads it after an OK result.
        /// </summary>
        public int EmployeeId = 0;
        public frmPersonelSecimi()
        {
            
            InitializeComponent();
            
        }
        /// <summary>
        /// The sender is the tile's picture, and its parent panel is named "pbPersonel" plus the
        /// ID, so stripping that prefix turns "pbPersonel42" into 42. Setting DialogResult closes
        /// the form when it is shown modally.
        /// </summary>
        private void pbPersonel_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel p = (Panel)pb.Parent;
            EmployeeId = SrvLib.StrToInt(p.Name.Replace("pbPersonel", "").ToString());
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Returns the template image when there is no row, the column is empty, or the bytes fail
        /// to decode. The finally block disposes the table on every path, including the early
        /// return.
        /// </summary>
        private Bitmap getPictureBoxCalisanFotosu(int salesrepid)
        {
            DataTable dwpic = SrvLib.CeGetDataTable("SELECT CompressedPicture FROM Sp_CalisanFotograflari WITH (NOLOCK) WHERE CompanyID = " + SrvLib.Companyid + " AND test =0 AND SalesRepID = " + salesrepid);
            try
            {
                if (dwpic.Rows.Count == 0)
                {
                    return (Bitmap)picPersonelSablon.Image;
                }

                try
                {
                    byte[] resim = new byte[0];

                    if (dwpic.Rows.Count > 0)
                    {
                        // DBNull converts to an empty string, so a null column skips the byte cast
                        // and leaves resim empty.
                        if (dwpic.Rows[0]["CompressedPicture"].ToString() != "") resim = (byte[])dwpic.Rows[0]["CompressedPicture"];
                    }

                    if (resim.Length > 0)
                    {
                        try
                        {
                            // The stream is left open because a GDI+ Bitmap needs its source
                            // stream for as long as the bitmap is used.
                            MemoryStream memoryStream = new MemoryStream(resim);
                            return new Bitmap(memoryStream);
                        }
                        catch { }
                    }
                }
                catch { }
            }
            finally
            {
                if (dwpic != null) dwpic.Dispose();
            }
            return (Bitmap)picPersonelSablon.Image;
        }
        /// <summary>
        /// Returns the number of staff rows, or 0 after showing a message if anything throws.
        /// </summary>
        public int PersonelSirala()
        {
            int satirsayi = 0;
            int kolonsayi = 0;
            try
            {
                for (int i = 0; i < pnlPersoneller.Controls.Count; i++)
                {
                    if (pnlPersoneller.Controls[i].GetType().Name == "Panel")
                    {
                        pnlPersoneller.Controls[i].Visible = false;
                    }
                }

                dr = SrvLib.CeGetDataTable("Select ID,AdiSoyadi from SalesRep WITH (NOLOCK) where CompanyID= " + SrvLib.Companyid + " and SpfPersonelID=" + SrvLib.GetSubeVarmiSQLEkle(24, "ID", "") + " order by AdiSoyadi ");

                for (int i = 0; i < dr.Rows.Count; i++)
                {
                    // Example: at index 7 the row counter was raised once, at index 5, so the row
                    // is 1 and the column is 2. With the 107 by 102 template, the tile goes to
                    // Left 2*107+3 = 217 and Top 1*102+5 = 107.
                    if (i > 0 && i % 5 == 0)
                    {
                        satirsayi++;
                    }
                    kolonsayi = i % 5;

                    Control c = (Control)(SrvLib.FindControlByName(pnlPersoneller, "pbPersonel" + dr.Rows[i]["ID"].ToString()));
                    // A tile created by an earlier call is reshown instead of rebuilt, keeping its
                    // photo and click handler. Its position is recomputed for the new order.
                    if (c != null)
                    {
                        c.Left = kolonsayi * pnlPersonelSablon.Width + 3;
                        c.Top = satirsayi * c.Height + 5;
                        c.Visible = true;
                        continue;
                    }

                    Panel pnlPersonelContainer = new Panel();
                    Label lblPersonelContainer = new Label();
                    PictureBox pb = new PictureBox();

                    pnlPersonelContainer.Parent = pnlPersoneller;
                    pnlPersoneller.Controls.Add(pnlPersonelContainer);
                    pnlPersonelContainer.Height = pnlPersonelSablon.Height;
                    // Each tile is 10 pixels narrower than its column step, which leaves a gap
                    // between columns.
                    pnlPersonelContainer.Width = pnlPersonelSablon.Width - 10;
                    pnlPersonelContainer.Name = "pbPersonel" + dr.Rows[i]["ID"].ToString();
                    pnlPersonelContainer.Left = kolonsayi * pnlPersonelSablon.Width + 3;
                    pnlPersonelContainer.Top = satirsayi * pnlPersonelContainer.Height + 5;
                    pnlPersonelContainer.BackColor = pnlPersonelSablon.BackColor;

                    lblPersonelContainer.Parent = pnlPersonelContainer;
                    lblPersonelContainer.Dock = DockStyle.Bottom;
                    lblPersonelContainer.Text = dr.Rows[i]["AdiSoyadi"].ToString();
                    lblPersonelContainer.BackColor = lblPersonelSablon.BackColor;
                    lblPersonelContainer.Height = lblPersonelSablon.Height;
                    lblPersonelContainer.Font = lblPersonelSablon.Font;
                    lblPersonelContainer.ForeColor = lblPersonelSablon.ForeColor;

                    pb.Parent = pnlPersonelContainer;
                    // Only the picture gets the handler, so clicking the name label does not
                    // select anyone.
                    pb.Click += pbPersonel_Click;
                    pb.SizeMode = PictureBoxSizeMode.CenterImage;
                    pb.Dock = DockStyle.Fill;
                    pb.BringToFront();
                    pb.Height = picPersonelSablon.Height;
                    pb.Width = picPersonelSablon.Width;
                    pb.Left = picPersonelSablon.Left;
                    pb.Top = picPersonelSablon.Top;
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pb.Image = getPictureBoxCalisanFotosu(SrvLib.StrToInt(dr.Rows[i]["ID"].ToString()));
                }
            }
            catch (Exception ex)
            {
                SrvLib.MsgUyar("SATIŞ BAŞARISIZ! : " + ex.Message);
                return 0;
            }
            return dr.Rows.Count;
        }
        /// <summary>
        /// EmployeeId keeps its value on Cancel, so the caller should check the result first.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void frmPersonelSecimi_Load(object sender, EventArgs e)
        {
            SrvLib.ScaleControl(this);
        }
    }
}
