/*
 * Shows a "Please wait" window with no behaviour beyond setup. The constructor builds the
 * controls, calls ThemeInfo.UseImmersiveDarkMode, optionally moves the window to the bottom-right
 * of the working area and sets the theme background.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Windows_Cytevex_1.Theming_API;
using Windows_Cytevex_1.Themes;

namespace Windows_Cytevex_1.Frontend.New
{
    public class Cytevex_App___Connecting : Form
    {
        public Cytevex_App___Connecting()
        {
            InitializeComponent();

            ThemeInfo.UseImmersiveDarkMode(this, true);
            // Invalidate(true) repaints the form and all of its child controls.
            this.Invalidate(true);

            if (Properties.Settings.Default.OpenBottomRight)
            {
                Rectangle desk = Screen.GetWorkingArea(this);
                // Manual start position keeps CenterScreen, set in InitializeComponent, from
                // overriding Location. For example, a working area with right 1920 and bottom 1040
                // and a 594×777 form give (1920-594-5, 1040-777-5) = (1321, 258).
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(
                    desk.Right - this.Size.Width - 5,
                    desk.Bottom - this.Size.Height - 5
                );
            }

            this.BackgroundImage = GetThemeBackground.Background();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Same extended-style flag as the theme chooser form, added when the window is
                // created.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Cytevex_App___Connecting));
            this.panel1 = new Panel();
            this.ConnectButtonInvoker = new FlowLayoutPanel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            this.ConnectButtonInvoker.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(115, 10, 10, 10);
            this.panel1.Controls.Add(this.ConnectButtonInvoker);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(576, 730);
            this.panel1.TabIndex = 0;
            // 
            // ConnectButtonInvoker
            // 
            this.ConnectButtonInvoker.Anchor = AnchorStyles.None;
            this.ConnectButtonInvoker.AutoSize = true;
            this.ConnectButtonInvoker.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ConnectButtonInvoker.BackColor = Color.FromArgb(10, 255, 255, 255);
            this.ConnectButtonInvoker.BorderStyle = BorderStyle.FixedSingle;
            this.ConnectButtonInvoker.Controls.Add(this.label4);
            this.ConnectButtonInvoker.Controls.Add(this.label3);
            this.ConnectButtonInvoker.FlowDirection = FlowDirection.TopDown;
            this.ConnectButtonInvoker.Location = new Point(107, 385);
            this.ConnectButtonInvoker.Margin = new Padding(5);
            this.ConnectButtonInvoker.Name = "ConnectButtonInvoker";
            this.ConnectButtonInvoker.Padding = new Padding(35);
            this.ConnectButtonInvoker.Size = new Size(371, 135);
            this.ConnectButtonInvoker.TabIndex = 30;
            this.ConnectButtonInvoker.WrapContents = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Segoe UI Semibold", 13.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(38, 35);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(0, 0, 0, 8);
            this.label4.Size = new Size(139, 38);
            this.label4.TabIndex = 30;
            this.label4.Text = "Please wait...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Segoe UI", 10.5F);
            this.label3.Location = new Point(38, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(293, 25);
            this.label3.TabIndex = 31;
            this.label3.Text = "We're contactng our Atlanta servers";
            // 
            // Cytevex_App___Connecting
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(252, 252, 252);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(576, 730);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "Cytevex_App___Connecting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CytevexVPN";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ConnectButtonInvoker.ResumeLayout(false);
            this.ConnectButtonInvoker.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private FlowLayoutPanel ConnectButtonInvoker;
        private Label label4;
        private Label label3;
    }
}
