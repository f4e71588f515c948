/*
 * Runs one image generation on a BackgroundWorker and shows its progress. When the form is shown
 * it resets the controls and starts the worker with the stored parameters, but only if its Owner
 * is a MainForm. The worker hands itself to FileSystemImageGenerator so the generator can report
 * progress and check for cancellation. Progress reports update the bar and the current path, and
 * completion sets State and enables OK. Cancel and closing the form only request cancellation; the
 * worker's completion handler still decides the final State.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using VALTEVIK.FileSystemGen.Properties;

namespace VALTEVIK.FileSystemGen
{
    public class GenerateForm : Form
    {
        #region Convert State

        /// <summary>
        /// Generating is set when the form is shown; exactly one of the other three is set when the
        /// worker finishes.
        /// </summary>
        public enum ConvertState
        {
            Generating,
            Cancelled,
            Failed,
            Completed,
        }

        #endregion

        #region Fields

        private GenerationInputParameters _GenerationInputParameters;
        /// <summary>
        /// Public so the caller can read the outcome after the form closes.
        /// </summary>
        public ConvertState State = ConvertState.Generating;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar uxProgressBar;
        private System.Windows.Forms.Button uxCancelButton;
        private System.Windows.Forms.Button uxOkButton;
        private System.Windows.Forms.Label uxStatusLabel;
        protected internal System.ComponentModel.BackgroundWorker uxGenerateImageBackgroundWorker;
        private System.Windows.Forms.Label uxCurrentFileLabel;

        #endregion

        #region Code

        #region GenerateForm

        public GenerateForm(GenerationInputParameters parameters)
        {
            this._GenerationInputParameters = parameters;

            InitializeComponent();
        }

        private void uxOkButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; the run stops only when the generator
            // checks it, and the result still arrives through RunWorkerCompleted.
            uxGenerateImageBackgroundWorker.CancelAsync();
        }

        private void GenerateForm_Shown(object sender, EventArgs e)
        {
            // Without a MainForm owner, such as a Show() call with no owner, the form closes at
            // once and no generation starts.
            MainForm main = Owner as MainForm;

            if (main != null)
            {
                Log.Add(Log.Type.Normal, "Image generation started.");

                State = ConvertState.Generating;
                uxProgressBar.Value = 0;
                uxStatusLabel.Text = State.ToString();
                uxCancelButton.Enabled = true;
                uxOkButton.Enabled = false;

                // start generation process
                this.uxGenerateImageBackgroundWorker.RunWorkerAsync(this._GenerationInputParameters);
            }
            else
                Close();
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls. An exception thrown by Convert
        /// ends up in e.Error of the completed handler.
        /// </summary>
        private void uxGenerateImageBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            GenerationInputParameters parameters = (GenerationInputParameters)e.Argument;

            FileSystemImageGenerator generator = new FileSystemImageGenerator(parameters);

            generator.Convert(uxGenerateImageBackgroundWorker);

            // Without e.Cancel, a run stopped by CancelAsync would be reported as Completed
            // instead of Cancelled.
            if (uxGenerateImageBackgroundWorker.CancellationPending)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs back on the UI thread. Error is checked before Cancelled, so a run that both throws
        /// and is cancelled is recorded as Failed.
        /// </summary>
        private void uxGenerateImageBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                State = ConvertState.Failed;
                Log.Add(Log.Type.Error, "Image generation error: " + e.Error.Message, !Settings.Default.CloseProjectWindowWhenDone);
            }
            else if (e.Cancelled)
            {
                Log.Add(Log.Type.Warning, "Image generation canceled.");
                State = ConvertState.Cancelled;
            }
            else
            {
                Log.Add(Log.Type.Fine, "Image successfully created.");
                State = ConvertState.Completed;
            }

            uxCurrentFileLabel.Text = "";
            uxStatusLabel.Text = State.ToString();
            uxCancelButton.Enabled = false;
            uxOkButton.Enabled = true;

            // Console mode turns this setting on, so the form closes itself; otherwise the user
            // closes it with OK.
            if (Settings.Default.CloseProjectWindowWhenDone) Close();
        }

        private void uxGenerateImageBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState may be null, and casting null gives a null node, so a report without a
            // node only moves the bar. The bar keeps its default 0 to 100 range, and a percentage
            // outside it throws.
            TreeNode node = (TreeNode)e.UserState;

            uxProgressBar.Value = e.ProgressPercentage;
            
            if (node != null)
            {
                uxCurrentFileLabel.Text = node.FullPath;
                Log.Add(Log.Type.Normal, "Generating: " + node.FullPath);
            }

        }

        private void GenerateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only requests cancellation; closing does not wait for the worker to finish.
            if (uxGenerateImageBackgroundWorker.IsBusy)
                uxGenerateImageBackgroundWorker.CancelAsync();
        }

        #endregion

        #region InitializeComponent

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerateForm));
            this.uxProgressBar = new System.Windows.Forms.ProgressBar();
            this.uxStatusLabel = new System.Windows.Forms.Label();
            this.uxOkButton = new System.Windows.Forms.Button();
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxGenerateImageBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.uxCurrentFileLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uxProgressBar
            // 
            this.uxProgressBar.Location = new System.Drawing.Point(7, 25);
            this.uxProgressBar.Name = "uxProgressBar";
            this.uxProgressBar.Size = new System.Drawing.Size(343, 23);
            this.uxProgressBar.Step = 1;
            this.uxProgressBar.TabIndex = 0;
            // 
            // uxStatusLabel
            // 
            this.uxStatusLabel.Location = new System.Drawing.Point(4, 9);
            this.uxStatusLabel.Name = "uxStatusLabel";
            this.uxStatusLabel.Size = new System.Drawing.Size(70, 13);
            this.uxStatusLabel.TabIndex = 3;
            this.uxStatusLabel.Text = "Status";
            // 
            // uxOkButton
            // 
            this.uxOkButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.accept;
            this.uxOkButton.Location = new System.Drawing.Point(261, 54);
            this.uxOkButton.Name = "uxOkButton";
            this.uxOkButton.Size = new System.Drawing.Size(89, 23);
            this.uxOkButton.TabIndex = 2;
            this.uxOkButton.Text = "OK";
            this.uxOkButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uxOkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.uxOkButton.UseVisualStyleBackColor = true;
            this.uxOkButton.Click += new System.EventHandler(this.uxOkButton_Click);
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.stop;
            this.uxCancelButton.Location = new System.Drawing.Point(166, 54);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 23);
            this.uxCancelButton.TabIndex = 1;
            this.uxCancelButton.Text = "Cancel";
            this.uxCancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uxCancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // uxGenerateImageBackgroundWorker
            // 
            this.uxGenerateImageBackgroundWorker.WorkerReportsProgress = true;
            this.uxGenerateImageBackgroundWorker.WorkerSupportsCancellation = true;
            this.uxGenerateImageBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uxGenerateImageBackgroundWorker_DoWork);
            this.uxGenerateImageBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uxGenerateImageBackgroundWorker_RunWorkerCompleted);
            this.uxGenerateImageBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.uxGenerateImageBackgroundWorker_ProgressChanged);
            // 
            // uxCurrentFileLabel
            // 
            this.uxCurrentFileLabel.AutoEllipsis = true;
            this.uxCurrentFileLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uxCurrentFileLabel.Location = new System.Drawing.Point(80, 9);
            this.uxCurrentFileLabel.Name = "uxCurrentFileLabel";
            this.uxCurrentFileLabel.Size = new System.Drawing.Size(270, 15);
            this.uxCurrentFileLabel.TabIndex = 4;
            // 
            // GenerateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 85);
            this.Controls.Add(this.uxCurrentFileLabel);
            this.Controls.Add(this.uxStatusLabel);
            this.Controls.Add(this.uxOkButton);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generating Image File in C";
            this.Shown += new System.EventHandler(this.GenerateForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GenerateForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
