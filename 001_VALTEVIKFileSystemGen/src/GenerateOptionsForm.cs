/*
 * Lets the user edit two generation settings of a project: the #if condition and the image name.
 * The constructor copies both values from the project into the text boxes. OK writes the text back
 * to the project and closes, and Cancel closes with the project unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VALTEVIK.FileSystemGen.Properties;

namespace VALTEVIK.FileSystemGen
{
    public class GenerateOptionsForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Button uxOKButton;
        private Button uxCancelButton;

        private Label uxConditionLabel;
        private TextBox uxConditionTextBox;

        private Label uxNameLabel;
        private TextBox uxImageNameTextBox;

        private Project project;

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
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxOKButton = new System.Windows.Forms.Button();

            this.uxConditionLabel = new System.Windows.Forms.Label();
            this.uxConditionTextBox = new System.Windows.Forms.TextBox();

            this.uxNameLabel = new Label();
            this.uxImageNameTextBox = new TextBox();

            this.SuspendLayout();

            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.cancel;
            this.uxCancelButton.Location = new System.Drawing.Point(202, 63);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(75, 23);
            this.uxCancelButton.TabIndex = 1;
            this.uxCancelButton.Text = "Cancel";
            this.uxCancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // uxOKButton
            // 
            this.uxOKButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.accept;
            this.uxOKButton.Location = new System.Drawing.Point(297, 63);
            this.uxOKButton.Name = "uxOKButton";
            this.uxOKButton.Size = new System.Drawing.Size(75, 23);
            this.uxOKButton.TabIndex = 0;
            this.uxOKButton.Text = "OK";
            this.uxOKButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.uxOKButton.UseVisualStyleBackColor = true;
            this.uxOKButton.Click += new System.EventHandler(this.uxOKButton_Click);

            // 
            // uxConditionLabel
            // 
            this.uxConditionLabel.AutoSize = true;
            this.uxConditionLabel.Location = new System.Drawing.Point(13, 21);
            this.uxConditionLabel.Name = "uxConditionLabel";
            this.uxConditionLabel.Size = new System.Drawing.Size(69, 13);
            this.uxConditionLabel.TabIndex = 2;
            this.uxConditionLabel.Text = "Condition #if:";
            // 
            // uxConditionTextBox
            // 
            this.uxConditionTextBox.Location = new System.Drawing.Point(85, 14);
            this.uxConditionTextBox.Name = "uxConditionTextBox";
            this.uxConditionTextBox.Size = new System.Drawing.Size(287, 20);
            this.uxConditionTextBox.TabIndex = 3;

            // uxNameLabel
            // 
            this.uxNameLabel.AutoSize = true;
            this.uxNameLabel.Location = new System.Drawing.Point(13, 44);
            this.uxNameLabel.Name = "uxNameLabel";
            this.uxNameLabel.Size = new System.Drawing.Size(68, 13);
            this.uxNameLabel.TabIndex = 4;
            this.uxNameLabel.Text = "Image name:";
            // 
            // uxImageNameTextBox
            // 
            this.uxImageNameTextBox.Location = new System.Drawing.Point(85, 37);
            this.uxImageNameTextBox.Name = "uxImageNameTextBox";
            this.uxImageNameTextBox.Size = new System.Drawing.Size(287, 20);
            this.uxImageNameTextBox.TabIndex = 5;

            // 
            // GenerateOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 95);
            this.Controls.Add(this.uxImageNameTextBox);
            this.Controls.Add(this.uxNameLabel);
            this.Controls.Add(this.uxConditionTextBox);
            this.Controls.Add(this.uxConditionLabel);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GenerateOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Options";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// currentProject must not be null, and InitializeComponent must run first so the text
        /// boxes exist before they are filled.
        /// </summary>
        public GenerateOptionsForm(Project currentProject)
        {
            InitializeComponent();

            project = currentProject;

            this.uxConditionTextBox.Text = project.GenerateConditionIf;
            this.uxImageNameTextBox.Text = project.GenerateImageName;
        }

        private void uxOKButton_Click(object sender, EventArgs e)
        {
            // The text is stored as typed, with no trimming or checks; an empty box stores an
            // empty string.
            project.GenerateConditionIf = this.uxConditionTextBox.Text;
            project.GenerateImageName = this.uxImageNameTextBox.Text;
            Close();
        }

        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
