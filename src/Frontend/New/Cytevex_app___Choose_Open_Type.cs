/*
 * Asks the user whether the app should open centred or at the bottom right of the screen, and
 * stores the answer. The constructor builds the layout, applies a dark title bar and themed
 * background, and preselects the first option. Finish turns the chosen index into the
 * OpenBottomRight setting, saves it and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Windows_Cytevex_1.Properties;

namespace Windows_Cytevex_1.Frontend.New {
    public class Cytevex_app___Choose_Open_Type : Form {

        #region Flicker reduction

        /// <summary>
        /// Composited painting double-buffers the form and all its children together, so the
        /// translucent panels over the background image redraw without flicker.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams paras = base.CreateParams;
                paras.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED
                return paras;
            }
        }
        #endregion

        public Cytevex_app___Choose_Open_Type() {

            InitializeComponent();

            #region Title bar customization
            Themes.ThemeInfo.UseImmersiveDarkMode(this, true);
            Invalidate(true);
            #endregion

            // If the themed background cannot be loaded, the form keeps its black BackColor.
            try {
                BackgroundImage = Theming_API.GetThemeBackground.Background();
            }
            catch { }


            openSelection.SelectedIndex = 0;
        }

        private void btnFinish_Click(object sender, EventArgs e) {
            // Index 0 is "Centre screen" and maps to false; "Bottom right" at index 1 maps to
            // true.
            if (openSelection.SelectedIndex == 0) Settings.Default.OpenBottomRight = false;
            else Settings.Default.OpenBottomRight = true;
            // Saving persists the choice beyond this run.
            Settings.Default.Save();
            Close();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Cytevex_app___Choose_Open_Type));
            this.MainContentsContainer = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.openSelection = new ComboBox();
            this.ConnectButtonInvoker = new FlowLayoutPanel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label9 = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.uiSubtitle = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnFinish = new Button();
            this.label2 = new Label();
            this.MainContentsContainer.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.ConnectButtonInvoker.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainContentsContainer
            // 
            this.MainContentsContainer.BackColor = Color.FromArgb(115, 10, 10, 10);
            this.MainContentsContainer.Controls.Add(this.flowLayoutPanel5);
            this.MainContentsContainer.Controls.Add(this.label9);
            this.MainContentsContainer.Controls.Add(this.flowLayoutPanel1);
            this.MainContentsContainer.Controls.Add(this.flowLayoutPanel3);
            this.MainContentsContainer.Controls.Add(this.flowLayoutPanel2);
            this.MainContentsContainer.Dock = DockStyle.Fill;
            this.MainContentsContainer.Location = new Point(0, 0);
            this.MainContentsContainer.Name = "MainContentsContainer";
            this.MainContentsContainer.Padding = new Padding(75);
            this.MainContentsContainer.Size = new Size(1040, 810);
            this.MainContentsContainer.TabIndex = 1;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.BackColor = Color.Transparent;
            this.flowLayoutPanel5.Controls.Add(this.openSelection);
            this.flowLayoutPanel5.Controls.Add(this.label2);
            this.flowLayoutPanel5.Controls.Add(this.ConnectButtonInvoker);
            this.flowLayoutPanel5.Dock = DockStyle.Top;
            this.flowLayoutPanel5.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel5.ForeColor = Color.Transparent;
            this.flowLayoutPanel5.Location = new Point(75, 397);
            this.flowLayoutPanel5.Margin = new Padding(4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new Padding(15, 5, 0, 15);
            this.flowLayoutPanel5.Size = new Size(890, 223);
            this.flowLayoutPanel5.TabIndex = 45;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // openSelection
            // 
            this.openSelection.BackColor = Color.White;
            this.openSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.openSelection.ForeColor = Color.Black;
            this.openSelection.FormattingEnabled = true;
            this.openSelection.Items.AddRange(new object[] {
            "Centre screen",
            "Bottom right"});
            this.openSelection.Location = new Point(18, 8);
            this.openSelection.Name = "openSelection";
            this.openSelection.Size = new Size(248, 33);
            this.openSelection.TabIndex = 42;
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
            this.ConnectButtonInvoker.Location = new Point(20, 68);
            this.ConnectButtonInvoker.Margin = new Padding(5);
            this.ConnectButtonInvoker.Name = "ConnectButtonInvoker";
            this.ConnectButtonInvoker.Padding = new Padding(35);
            this.ConnectButtonInvoker.Size = new Size(819, 135);
            this.ConnectButtonInvoker.TabIndex = 43;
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
            this.label4.Size = new Size(165, 38);
            this.label4.TabIndex = 30;
            this.label4.Text = "⚠\uFE0F Please note";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Segoe UI", 10.5F);
            this.label3.Location = new Point(38, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(741, 25);
            this.label3.TabIndex = 31;
            this.label3.Text = "If you use multiple screens, you may want to choose \"Centre screen\" for the best experience.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Dock = DockStyle.Top;
            this.label9.Font = new Font("Segoe UI Semibold", 12.2F, FontStyle.Bold);
            this.label9.ForeColor = Color.FromArgb(205, 205, 205);
            this.label9.Location = new Point(75, 262);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Padding = new Padding(15, 100, 0, 5);
            this.label9.Size = new Size(130, 135);
            this.label9.TabIndex = 46;
            this.label9.Text = "Open style";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(75, 185);
            this.flowLayoutPanel1.Margin = new Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(6);
            this.flowLayoutPanel1.Size = new Size(890, 77);
            this.flowLayoutPanel1.TabIndex = 38;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI", 28.8F);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(6, 6);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(578, 65);
            this.label1.TabIndex = 20;
            this.label1.Text = "How should Cytevex open?";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.BackColor = Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.uiSubtitle);
            this.flowLayoutPanel3.Dock = DockStyle.Top;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new Point(75, 75);
            this.flowLayoutPanel3.Margin = new Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new Padding(6);
            this.flowLayoutPanel3.Size = new Size(890, 110);
            this.flowLayoutPanel3.TabIndex = 37;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // uiSubtitle
            // 
            this.uiSubtitle.Anchor = AnchorStyles.Left;
            this.uiSubtitle.AutoSize = true;
            this.uiSubtitle.BackColor = Color.Transparent;
            this.uiSubtitle.Font = new Font("Segoe UI Semibold", 43.25F, FontStyle.Bold);
            this.uiSubtitle.ForeColor = Color.White;
            this.uiSubtitle.Location = new Point(6, 6);
            this.uiSubtitle.Margin = new Padding(0);
            this.uiSubtitle.Name = "uiSubtitle";
            this.uiSubtitle.Size = new Size(325, 98);
            this.uiSubtitle.TabIndex = 20;
            this.uiSubtitle.Text = "Hi there,";
            this.uiSubtitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnFinish);
            this.flowLayoutPanel2.Dock = DockStyle.Bottom;
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(75, 661);
            this.flowLayoutPanel2.Margin = new Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new Padding(15, 5, 0, 15);
            this.flowLayoutPanel2.Size = new Size(890, 74);
            this.flowLayoutPanel2.TabIndex = 47;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnFinish.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = Color.Black;
            this.btnFinish.Location = new Point(727, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Padding = new Padding(35, 5, 35, 5);
            this.btnFinish.Size = new Size(145, 48);
            this.btnFinish.TabIndex = 43;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Segoe UI", 1.5F);
            this.label2.Location = new Point(18, 44);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(0, 0, 0, 15);
            this.label2.Size = new Size(41, 19);
            this.label2.TabIndex = 44;
            this.label2.Text = "                                       ";
            // 
            // Cytevex_app___Choose_Open_Type
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1040, 810);
            this.Controls.Add(this.MainContentsContainer);
            this.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Cytevex_app___Choose_Open_Type";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CytevexVPN";
            this.MainContentsContainer.ResumeLayout(false);
            this.MainContentsContainer.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ConnectButtonInvoker.ResumeLayout(false);
            this.ConnectButtonInvoker.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel MainContentsContainer;
        private FlowLayoutPanel flowLayoutPanel5;
        private ComboBox openSelection;
        private Label label9;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label uiSubtitle;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnFinish;
        private FlowLayoutPanel ConnectButtonInvoker;
        private Label label4;
        private Label label3;
        private Label label2;
    }
}
