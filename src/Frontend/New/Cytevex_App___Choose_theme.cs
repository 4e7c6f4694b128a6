/*
 * Lets the user pick one of five app themes from a drop-down list and stores the choice as a
 * lowercase key in the application settings. The constructor maps the saved key to a list position
 * while allowChange is false, so setting the index does not write the setting back. After that,
 * each selection change writes and saves the matching key, then reloads the background. The
 * Continue button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Windows_Cytevex_1.Themes;
using Windows_Cytevex_1.Theming_API;

namespace Windows_Cytevex_1.Frontend.New
{
    public class Cytevex_App___Choose_theme : Form
    {
        /// <summary>
        /// Guards the selection handler. It is false only while the constructor sets the initial
        /// index.
        /// </summary>
        bool allowChange = false;
        public Cytevex_App___Choose_theme()
        {
            InitializeComponent();

            allowChange = false;

            // An unknown or unset key falls back to index 0; for example, "green" selects index 3,
            // the fourth item. This order must match the handler's mapping and the item list in
            // InitializeComponent.
            switch (Properties.Settings.Default.Theme)
            {
                case "blue":
                    this.themeSelection.SelectedIndex = 0;
                    break;
                case "red":
                    this.themeSelection.SelectedIndex = 1;
                    break;
                case "purple":
                    this.themeSelection.SelectedIndex = 2;
                    break;
                case "green":
                    this.themeSelection.SelectedIndex = 3;
                    break;
                case "electric":
                    this.themeSelection.SelectedIndex = 4;
                    break;
                default:
                    this.themeSelection.SelectedIndex = 0;
                    break;
            }

            allowChange = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended-style flag to the parameters the base form creates its window
                // with, so it applies from window creation onward.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void themeSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the selection made in the constructor, so opening the form neither saves
            // settings nor replaces the background.
            if (!allowChange)
                return;

            // Index -1 or any index past the five items falls back to "blue", mirroring the
            // constructor's default.
            if (this.themeSelection.SelectedIndex == 0)
                Properties.Settings.Default.Theme = "blue";
            else if (this.themeSelection.SelectedIndex == 1)
                Properties.Settings.Default.Theme = "red";
            else if (this.themeSelection.SelectedIndex == 2)
                Properties.Settings.Default.Theme = "purple";
            else if (this.themeSelection.SelectedIndex == 3)
                Properties.Settings.Default.Theme = "green";
            else if (this.themeSelection.SelectedIndex == 4)
                Properties.Settings.Default.Theme = "electric";
            else
                Properties.Settings.Default.Theme = "blue";

            // Saves before the background is reloaded, so the chosen key is persisted even if
            // loading the image fails.
            Properties.Settings.Default.Save();

            // Until the first change, the form shows the fixed resource image set in
            // InitializeComponent.
            this.BackgroundImage = GetThemeBackground.Background();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Cytevex_App___Choose_theme));
            this.MainContentsContainer = new Panel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.themeSelection = new ComboBox();
            this.label5 = new Label();
            this.label9 = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.uiSubtitle = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnFinish = new Button();
            this.MainContentsContainer.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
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
            this.MainContentsContainer.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.BackColor = Color.Transparent;
            this.flowLayoutPanel5.Controls.Add(this.themeSelection);
            this.flowLayoutPanel5.Controls.Add(this.label5);
            this.flowLayoutPanel5.Dock = DockStyle.Top;
            this.flowLayoutPanel5.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new Point(75, 397);
            this.flowLayoutPanel5.Margin = new Padding(4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new Padding(15, 5, 0, 15);
            this.flowLayoutPanel5.Size = new Size(890, 89);
            this.flowLayoutPanel5.TabIndex = 45;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // themeSelection
            // 
            this.themeSelection.BackColor = Color.White;
            this.themeSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.themeSelection.ForeColor = Color.Black;
            this.themeSelection.FormattingEnabled = true;
            this.themeSelection.Items.AddRange(new object[] {
            "Cerulean",
            "Vermilion",
            "Amethyst",
            "Verdant",
            "Galvanic"});
            this.themeSelection.Location = new Point(18, 8);
            this.themeSelection.Name = "themeSelection";
            this.themeSelection.Size = new Size(248, 33);
            this.themeSelection.TabIndex = 42;
            this.themeSelection.SelectedIndexChanged += new EventHandler(this.themeSelection_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Segoe UI Semilight", 10.25F);
            this.label5.ForeColor = Color.FromArgb(205, 205, 205);
            this.label5.Location = new Point(17, 44);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(5, 5, 0, 0);
            this.label5.Size = new Size(265, 30);
            this.label5.TabIndex = 43;
            this.label5.Text = "You can change this at any time.";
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
            this.label9.Size = new Size(135, 135);
            this.label9.TabIndex = 46;
            this.label9.Text = "App theme";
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
            this.label1.Size = new Size(409, 65);
            this.label1.TabIndex = 20;
            this.label1.Text = "Select your theme";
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
            this.btnFinish.Location = new Point(697, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Padding = new Padding(35, 5, 35, 5);
            this.btnFinish.Size = new Size(175, 48);
            this.btnFinish.TabIndex = 43;
            this.btnFinish.Text = "Continue";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // Cytevex_App___Choose_theme
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            this.BackgroundImage = global::Windows_Cytevex_1.Properties.Resources.Full_HD_5_Much_Darker;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1040, 810);
            this.Controls.Add(this.MainContentsContainer);
            this.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Cytevex_App___Choose_theme";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CytevexVPN";
            this.MainContentsContainer.ResumeLayout(false);
            this.MainContentsContainer.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel MainContentsContainer;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label uiSubtitle;
        private FlowLayoutPanel flowLayoutPanel5;
        private ComboBox themeSelection;
        private Label label5;
        private Label label9;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnFinish;
    }
}
