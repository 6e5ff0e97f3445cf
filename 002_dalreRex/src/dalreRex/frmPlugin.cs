using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static dravoZo;

namespace dalreRex
{
    public class frmPlugin : Form
    {
        public frmPlugin()
        {
            InitializeComponent();
        }

        private void frmPlugin_Load(object sender, EventArgs e)
        {
            button1.BackColor = Color.WhiteSmoke;
            button1.ForeColor = Color.WhiteSmoke;

            PluginLoader loader = new PluginLoader();
            loader.LoadPlugins();
            // An empty Plugins list leaves the panel without buttons.
            for (int i = 0; i < PluginLoader.Plugins.Count; i++)
            {
                // Name appends the index so two add-ons sharing a Name still get distinct control
                // names.
                Button btnShipping = new Button()
                {
                    Dock = DockStyle.Top,
                    Width = flowLayoutPanel1.Width / 4,
                    Text = PluginLoader.Plugins[i].Description,
                    BackColor = Color.White,
                    ForeColor = Color.White,
                    Height = 80,
                    Name = $"{PluginLoader.Plugins[i].Name}_{i.ToString()}",
                    Tag = PluginLoader.Plugins[i].Name,
                    Font = new Font("segoe ui", 12)
                };

                btnShipping.Click += ShippingMethodClick;
                flowLayoutPanel1.Controls.Add(btnShipping);
            }
        }


        private void ShippingMethodClick(object sender, EventArgs e)
        {
            var fnc = sender as Button;
            // Kept so finally can put the original caption back.
            string temp = fnc.Text;

            try
            {
                // Disabling before DoEvents lets the caption repaint while blocking a second click
                // from re-entering this handler.
                this.Enabled = false;
                fnc.Text = "Grab loading...";
                Application.DoEvents();
                // Looks up by Tag, not Text, because Text now holds the loading caption; with
                // duplicate names the first match runs.
                var selectedPlugin = PluginLoader.Plugins.Where(p =>
                                       p.Name == fnc.Tag.ToString()).FirstOrDefault();

                if (selectedPlugin != null)
                {
                    selectedPlugin.Run();
                }
                else
                {
                    MessageBox.Show("napıyon dangalak.");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when Run throws, so the window is never left disabled.
                fnc.Text = temp;
                this.Enabled = true;
            }
            

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel1 = new Panel();
            button1 = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flowLayoutPanel1.Location = new Point(10, 10);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1040, 385);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(button1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(10, 395);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(1040, 49);
            panel1.TabIndex = 1;
            // 
            // button1
            // 
            button1.Dock = DockStyle.Right;
            button1.Location = new Point(960, 5);
            button1.Name = "button1";
            button1.Size = new Size(75, 39);
            button1.TabIndex = 0;
            button1.Text = "CLOSE";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // frmPlugin
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1060, 454);
            ControlBox = false;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmPlugin";
            Padding = new Padding(10);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmPlugin";
            WindowState = FormWindowState.Maximized;
            Load += frmPlugin_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Button button1;

        #endregion
    }

}
