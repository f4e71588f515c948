using System;
using System.Reflection;
using System.Windows.Forms;

// One file for both programs: the Benchmark's project defines BENCHMARK and links this file.
#if BENCHMARK
namespace VALTEVIK.Benchmark
#else
namespace VALTEVIK.FileSystemGen.Properties
#endif
{
    /// <summary>
    /// About window; every text comes from the running program's assembly attributes, which each
    /// project sets in its build file.
    /// </summary>
    public class AboutForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label uxProductLabel;
        private Label uxVersionLabel;
        private Label uxCopyrightLabel;
        private Label uxCompanyLabel;
        private TextBox uxDescriptionTextBox;
        private Button uxOKButton;

        public AboutForm()
        {
            InitializeComponent();

            this.Text = "About " + AssemblyTitle;
            this.uxProductLabel.Text = AssemblyProduct;
            this.uxVersionLabel.Text = "Version " + AssemblyVersion;
            this.uxCopyrightLabel.Text = AssemblyCopyright;
            this.uxCompanyLabel.Text = AssemblyCompany;
            this.uxDescriptionTextBox.Text = AssemblyDescription;
        }

        #region Assembly Attribute Accessors

        public static string AssemblyTitle
        {
            get { return GetAttribute<AssemblyTitleAttribute>(a => a.Title); }
        }

        public static Version AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }

        public static string AssemblyDescription
        {
            get { return GetAttribute<AssemblyDescriptionAttribute>(a => a.Description); }
        }

        public static string AssemblyProduct
        {
            get { return GetAttribute<AssemblyProductAttribute>(a => a.Product); }
        }

        public static string AssemblyCopyright
        {
            get { return GetAttribute<AssemblyCopyrightAttribute>(a => a.Copyright); }
        }

        public static string AssemblyCompany
        {
            get { return GetAttribute<AssemblyCompanyAttribute>(a => a.Company); }
        }

        private static string GetAttribute<T>(Func<T, string> value) where T : Attribute
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            return attributes.Length == 0 ? "" : value((T)attributes[0]);
        }

        #endregion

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
            this.uxProductLabel = new System.Windows.Forms.Label();
            this.uxVersionLabel = new System.Windows.Forms.Label();
            this.uxCopyrightLabel = new System.Windows.Forms.Label();
            this.uxCompanyLabel = new System.Windows.Forms.Label();
            this.uxDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.uxOKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxProductLabel
            // 
            this.uxProductLabel.Location = new System.Drawing.Point(12, 9);
            this.uxProductLabel.Name = "uxProductLabel";
            this.uxProductLabel.Size = new System.Drawing.Size(360, 17);
            this.uxProductLabel.TabIndex = 0;
            // 
            // uxVersionLabel
            // 
            this.uxVersionLabel.Location = new System.Drawing.Point(12, 30);
            this.uxVersionLabel.Name = "uxVersionLabel";
            this.uxVersionLabel.Size = new System.Drawing.Size(360, 17);
            this.uxVersionLabel.TabIndex = 1;
            // 
            // uxCopyrightLabel
            // 
            this.uxCopyrightLabel.Location = new System.Drawing.Point(12, 51);
            this.uxCopyrightLabel.Name = "uxCopyrightLabel";
            this.uxCopyrightLabel.Size = new System.Drawing.Size(360, 17);
            this.uxCopyrightLabel.TabIndex = 2;
            // 
            // uxCompanyLabel
            // 
            this.uxCompanyLabel.Location = new System.Drawing.Point(12, 72);
            this.uxCompanyLabel.Name = "uxCompanyLabel";
            this.uxCompanyLabel.Size = new System.Drawing.Size(360, 17);
            this.uxCompanyLabel.TabIndex = 3;
            // 
            // uxDescriptionTextBox
            // 
            this.uxDescriptionTextBox.Location = new System.Drawing.Point(12, 93);
            this.uxDescriptionTextBox.Multiline = true;
            this.uxDescriptionTextBox.Name = "uxDescriptionTextBox";
            this.uxDescriptionTextBox.ReadOnly = true;
            this.uxDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uxDescriptionTextBox.Size = new System.Drawing.Size(360, 60);
            this.uxDescriptionTextBox.TabIndex = 4;
            this.uxDescriptionTextBox.TabStop = false;
            // 
            // uxOKButton
            // 
            this.uxOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxOKButton.Location = new System.Drawing.Point(297, 163);
            this.uxOKButton.Name = "uxOKButton";
            this.uxOKButton.Size = new System.Drawing.Size(75, 23);
            this.uxOKButton.TabIndex = 5;
            this.uxOKButton.Text = "OK";
            this.uxOKButton.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.uxOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxOKButton;
            this.ClientSize = new System.Drawing.Size(384, 195);
            this.Controls.Add(this.uxOKButton);
            this.Controls.Add(this.uxDescriptionTextBox);
            this.Controls.Add(this.uxCompanyLabel);
            this.Controls.Add(this.uxCopyrightLabel);
            this.Controls.Add(this.uxVersionLabel);
            this.Controls.Add(this.uxProductLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
