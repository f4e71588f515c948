/*
 * Main window of a tool that builds a tree of directories and files and generates an image output
 * file from it. The current Project owns the root tree node shown in the tree view, plus the
 * output path and generation options. The toolbar, the Edit menu and the context menu reach the
 * same handlers, which change the tree through the Project's AddDir, AddFile and AddNewDir methods
 * and then re-sort it. Generating packs the tree nodes and the output path into
 * GenerationInputParameters and shows a modal GenerateForm. Window bounds and two menu options are
 * read from Settings.Default in the constructor, and the bounds are written back when the form
 * closes.
 */
namespace VALTEVIK.FileSystemGen
{
    using VALTEVIK.FileSystemGen.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// The form holds one project at a time; every project change goes through CreateNewProject or
    /// LoadProject, and both end in PostChangeProject.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Width difference between the generate strip and its path text box, measured once after
        /// the controls are built; with the designer sizes it is 492 - 260 = 232.
        /// </summary>
        private int _ConvertTextBoxWidthDif;
        /// <summary>
        /// Always set once the constructor has run, because the constructor calls CreateNewProject;
        /// a failed load leaves the old project in place.
        /// </summary>
        private Project currentProject;
        private IContainer components;
        private ToolStripButton uxDelToolStripButton;
        private ToolStripButton uxNewDirToolStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private MenuStrip uxMainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ImageList uxImageList;
        private ToolStripMenuItem exitToolStripMenuItem;
        private SaveFileDialog uxGenerateSaveFileDialog;
        private OpenFileDialog uxAddFileDialog;
        private ToolStripButton uxAddFileToolStripButton;
        private FolderBrowserDialog uxAddDirBrowserDialog;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem uxAddDirStripMenuItem;
        private ToolStripMenuItem uxAddFileStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem uxDelStripMenuItem;
        private ToolStripMenuItem uxNewDirStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem uxRenameStripMenuItem;
        private ToolStripMenuItem uxAddDirContextMenuItem;
        private ToolStripMenuItem uxAddFileContextMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem uxDelContextMenuItem;
        private ToolStripMenuItem uxNewDirContextMenuItem;
        private ToolStripMenuItem uxRenameContextMenuItem;
        private ToolStripMenuItem toolsStripMenuItem;
        private ToolStripMenuItem uxGenerateStripMenuItem;
        /// <summary>
        /// Public because each new Project receives it, presumably to attach it to the nodes it
        /// creates.
        /// </summary>
        public ContextMenuStrip uxContextMenuStrip;
        private SplitContainer splitContainer1;
        private GroupBox uxLogGgroupBox;
        private RichTextBox uxLogTextBox;
        private ToolStrip uxTreeStrip;
        private ToolStripButton uxAddDirStripButton;
        private ToolStripButton uxAddFileStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton uxDelStripButton;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton uxNewDirStripButton;
        private ToolStripButton uxRenameStripButton;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStrip uxGenerateStrip;
        private ToolStripButton uxGenerateButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton uxOpenOutputButton;
        /// <summary>
        /// Holds the output image path; saving copies it into the project's OutputPath, and
        /// GenerateImageFile reads it directly.
        /// </summary>
        public ToolStripTextBox uxGenerateTextBox;
        private ToolStripMenuItem newProjectToolStripMenuItem;
        private ToolStripMenuItem openProjectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem uxCloseProgressWindowWhenDoneToolStripMenuItem;
        private TreeView uxTreeView;
        private ToolStripMenuItem uxForceOverwritingOfReadonlyFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem specifyOutputFileToolStripMenuItem;
        private ToolStripMenuItem uxGenerateOptionsStripMenuItem;

        /// <summary>
        /// With automatic set, null is passed to the log instead of the log box.
        /// InitializeComponent must run first, because every later step uses controls it creates.
        /// </summary>
        public MainForm(bool automatic = false)
        {
            this.InitializeComponent();
            this._ConvertTextBoxWidthDif = this.uxGenerateStrip.Size.Width - this.uxGenerateTextBox.Size.Width;
            Log.SetTextBox(automatic ? null : this.uxLogTextBox);
            // Saved bounds are applied only when positive, so an unsaved value of 0 keeps the
            // designer's CenterScreen. Setting Left or Top also switches to Manual placement so
            // the saved position is not replaced by centering. A saved left or top of 0 or less is
            // ignored.
            if (Settings.Default.MainWinLeft > 0)
            {
                base.Left = Settings.Default.MainWinLeft;
                base.StartPosition = FormStartPosition.Manual;
            }
            if (Settings.Default.MainWinTop > 0)
            {
                base.Top = Settings.Default.MainWinTop;
                base.StartPosition = FormStartPosition.Manual;
            }
            if (Settings.Default.MainWinWidth > 0)
            {
                base.Width = Settings.Default.MainWinWidth;
            }
            if (Settings.Default.MainWinHeight > 0)
            {
                base.Height = Settings.Default.MainWinHeight;
            }
            if (Settings.Default.MainWinMaximized)
            {
                base.WindowState = FormWindowState.Maximized;
            }
            // The two check marks mirror the settings here, and their click handlers write the new
            // state back.
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Checked = Settings.Default.CloseProjectWindowWhenDone;
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Checked = Settings.Default.ForceOverwritingOfReadonlyFile;
            // Creates the starting empty project; this also installs the NodeSorter that
            // LoadProject relies on later.
            this.CreateNewProject();
            Log.Add(Log.Type.Normal, VALTEVIK.FileSystemGen.Properties.AboutForm.AssemblyTitle + " V" + VALTEVIK.FileSystemGen.Properties.AboutForm.AssemblyVersion.ToString() + " initialized.", false);
        }

        /// <summary>
        /// Writes the current bounds and the maximized flag to the settings and saves them. The
        /// option toggles are saved by this same Save call.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.MainWinLeft = base.Left;
            Settings.Default.MainWinTop = base.Top;
            Settings.Default.MainWinWidth = base.Width;
            Settings.Default.MainWinHeight = base.Height;
            if (base.WindowState == FormWindowState.Maximized)
            {
                Settings.Default.MainWinMaximized = true;
            }
            else
            {
                Settings.Default.MainWinMaximized = false;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Stretches the path box to fill the strip beside its fixed items. With the designer sizes
        /// this gives 492 - 72 - 6 - 23 - 10 = 381 pixels wide, at the strip's height.
        /// </summary>
        private void uxGenerateStrip_Resize(object sender, EventArgs e)
        {
            this.uxGenerateTextBox.Size = new Size(((this.uxGenerateStrip.Size.Width - this.uxGenerateButton.Size.Width) - this.toolStripSeparator1.Size.Width) - this.uxOpenOutputButton.Size.Width - 10, this.uxGenerateStrip.Size.Height);
        }

        private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveProjectAs();
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and SaveToFile succeeds. The
        /// starting folder is the project's own folder if it has a path; otherwise it is the last
        /// save folder, or the Personal folder when none is stored.
        /// </summary>
        private bool SaveProjectAs()
        {
            SaveFileDialog dialog = new SaveFileDialog {
                FileName = Path.GetFileName(this.currentProject.FullPath)
            };
            if (this.currentProject.FullPath == "")
            {
                if (Settings.Default.LastSavePath == "")
                {
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    dialog.InitialDirectory = Settings.Default.LastSavePath;
                }
            }
            else
            {
                dialog.InitialDirectory = Path.GetDirectoryName(this.currentProject.FullPath);
            }
            dialog.Filter = "VALTEVIK FS Projects (*.fnetfs)|*.fnetfs|All Files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The folder is remembered before saving, so it is kept even if the save fails.
                Settings.Default.LastSavePath = Path.GetDirectoryName(dialog.FileName);
                // Copies the current output path into the project first, so the saved file holds
                // what the box shows now.
                this.currentProject.OutputPath = this.uxGenerateTextBox.Text;
                if (!this.currentProject.SaveToFile(dialog.FileName))
                {
                    return false;
                }
                this.Text = VALTEVIK.FileSystemGen.Properties.AboutForm.AssemblyTitle + " - " + Path.GetFileName(this.currentProject.FullPath);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remembers the chosen folder for the next open, then hands the file to LoadProject.
        /// </summary>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (Settings.Default.LastOpenPath == "")
            {
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                dialog.InitialDirectory = Settings.Default.LastOpenPath;
            }
            dialog.Filter = "VALTEVIK FS Projects (*.fnetfs)|*.fnetfs|All Files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Default.LastOpenPath = Path.GetDirectoryName(dialog.FileName);
                this.LoadProject(dialog.FileName);
            }
        }

        /// <summary>
        /// Loads into a fresh Project and swaps it in only on success. On failure the shown tree
        /// and currentProject stay as they were, and an error is logged. It does not set a sorter;
        /// the one installed by CreateNewProject stays on the tree view.
        /// </summary>
        public bool LoadProject(string fileName)
        {
            bool loaded = false;
            Project project = new Project(this.uxContextMenuStrip);
            if (project.LoadFromFile(fileName))
            {
                this.currentProject = project;
                this.uxTreeView.Nodes.Clear();
                this.uxTreeView.Nodes.Add(this.currentProject.TreeNodes);
                this.PostChangeProject();
                loaded = true;
            }
            else
            {
                Log.Add(Log.Type.Error, "Failed to load the " + fileName + " project.", true);
            }
            return loaded;
        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CreateNewProject();
        }

        /// <summary>
        /// Replaces the project with an empty one. The NodeSorter set here decides the order used
        /// by every later Sort call.
        /// </summary>
        private void CreateNewProject()
        {
            this.currentProject = new Project(this.uxContextMenuStrip);
            this.uxTreeView.Nodes.Clear();
            this.uxTreeView.TreeViewNodeSorter = new NodeSorter();
            this.uxTreeView.Nodes.Add(this.currentProject.TreeNodes);
            this.PostChangeProject();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// An empty FullPath means the project has never been saved, so it goes through the Save As
        /// dialog. Otherwise it saves in place; the result of SaveToFile is not checked here.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.currentProject.FullPath == "")
            {
                this.SaveProjectAs();
            }
            else
            {
                this.currentProject.OutputPath = this.uxGenerateTextBox.Text;
                this.currentProject.SaveToFile(this.currentProject.FullPath);
            }
        }

        /// <summary>
        /// Does nothing unless a node is selected and a folder is picked. Updates and layout are
        /// suspended around AddDir because it may add many nodes; they are resumed in reverse
        /// order, and the wait cursor is reset afterwards.
        /// </summary>
        private void uxAddDirToolStripButton_Click(object sender, EventArgs e)
        {
            if ((this.uxTreeView.SelectedNode != null) && (this.uxAddDirBrowserDialog.ShowDialog() == DialogResult.OK))
            {
                Cursor.Current = Cursors.WaitCursor;
                this.uxTreeView.BeginUpdate();
                this.uxTreeView.SuspendLayout();
                // New content always goes into a directory node: a selected file is replaced by
                // its parent, while a directory or root is used as is.
                TreeNode node = (((NodeInfo) this.uxTreeView.SelectedNode.Tag).Type != NodeType.File) ? this.uxTreeView.SelectedNode : this.uxTreeView.SelectedNode.Parent;
                this.currentProject.AddDir(this.uxAddDirBrowserDialog.SelectedPath, node);
                // Expands and re-sorts so the added content shows in sorter order, then selects
                // the target directory again.
                node.Expand();
                this.uxTreeView.Sort();
                this.uxTreeView.SelectedNode = node;
                this.uxTreeView.ResumeLayout();
                this.uxTreeView.EndUpdate();
                Cursor.Current = Cursors.Default;
            }
        }

        private void uxAddFileToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.uxTreeView.SelectedNode != null)
            {
                // Opens in the folder last picked in the directory browser, so both add dialogs
                // start in the same place.
                this.uxAddFileDialog.InitialDirectory = this.uxAddDirBrowserDialog.SelectedPath;
                if (this.uxAddFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A selected file is replaced by its parent directory as the target, the same
                    // rule as in the add-directory handler.
                    TreeNode node = (((NodeInfo) this.uxTreeView.SelectedNode.Tag).Type != NodeType.File) ? this.uxTreeView.SelectedNode : this.uxTreeView.SelectedNode.Parent;
                    // Every file picked in the dialog is added; the last one added gets selected.
                    TreeNode addedNode = null;
                    foreach (string fileName in this.uxAddFileDialog.FileNames)
                        addedNode = this.currentProject.AddFile(fileName, node) ?? addedNode;
                    // Null means AddFile returned null for every pick, and then the tree is left
                    // untouched.
                    if (addedNode != null)
                    {
                        this.uxTreeView.BeginUpdate();
                        node.Expand();
                        this.uxTreeView.Sort();
                        this.uxTreeView.SelectedNode = addedNode;
                        this.uxTreeView.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Deleting the root only clears its children, so the tree always keeps its root.
        /// </summary>
        private void uxDelToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.uxTreeView.SelectedNode != null)
            {
                if (this.uxTreeView.SelectedNode.Parent == null)
                {
                    this.uxTreeView.SelectedNode.Nodes.Clear();
                }
                else
                {
                    // Mono selects no node when the selected one is removed, so its parent is
                    // selected first.
                    TreeNode removed = this.uxTreeView.SelectedNode;
                    this.uxTreeView.SelectedNode = removed.Parent;
                    removed.Remove();
                }
                // After deletion the selection is the root or the removed node's parent; the
                // ternary then picks it as a directory. Sorting keeps the sorter's order, and the
                // node is selected again afterwards.
                TreeNode node = (((NodeInfo) this.uxTreeView.SelectedNode.Tag).Type != NodeType.File) ? this.uxTreeView.SelectedNode : this.uxTreeView.SelectedNode.Parent;
                this.uxTreeView.BeginUpdate();
                this.uxTreeView.Sort();
                this.uxTreeView.SelectedNode = node;
                this.uxTreeView.EndUpdate();
            }
        }

        /// <summary>
        /// AddNewDir may return null, and then nothing changes. On success the new node is selected
        /// and put into label editing at once, so the typed name passes through the checks in
        /// AfterLabelEdit.
        /// </summary>
        private void uxNewDirToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.uxTreeView.SelectedNode != null)
            {
                TreeNode node = (((NodeInfo) this.uxTreeView.SelectedNode.Tag).Type != NodeType.File) ? this.uxTreeView.SelectedNode : this.uxTreeView.SelectedNode.Parent;
                TreeNode newDirNode = this.currentProject.AddNewDir(node);
                if (newDirNode != null)
                {
                    this.uxTreeView.BeginUpdate();
                    node.Expand();
                    this.uxTreeView.Sort();
                    this.uxTreeView.SelectedNode = newDirNode;
                    newDirNode.BeginEdit();
                    this.uxTreeView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The root, the only node without a parent, cannot be renamed; BeforeLabelEdit blocks it
        /// as well for edits that start another way.
        /// </summary>
        private void uxRenameStripButton_Click(object sender, EventArgs e)
        {
            if ((this.uxTreeView.SelectedNode != null) && (this.uxTreeView.SelectedNode.Parent != null))
            {
                this.uxTreeView.SelectedNode.BeginEdit();
            }
        }

        private void uxGenerateButton_Click(object sender, EventArgs e)
        {
            this.GenerateImageFile();
        }

        /// <summary>
        /// Public entry for generation. It checks the output path, may clear a read-only flag, and
        /// then opens the progress form. Every failure before the form opens is logged and ends the
        /// call.
        /// </summary>
        public void GenerateImageFile()
        {
            FileInfo outputFile;
            try
            {
                string fullName = this.uxGenerateTextBox.Text;
                // A path that does not exist yet skips this block, so a new file can be created.
                if (File.Exists(fullName) && ((File.GetAttributes(fullName) & FileAttributes.ReadOnly) != 0))
                {
                    // With the force option off and Log.ToConsole set, no dialog is shown, and the
                    // path falls through to the read-only error.
                    if (Settings.Default.ForceOverwritingOfReadonlyFile || (!Log.ToConsole && (MessageBox.Show("This file is write protected.\rDo you want the write protection to be removed now?\r(Note: If you don't remove it, you will not be able to save\rthe generated output.)", "Remove write protection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)))
                    {
                        Log.Add(Log.Type.Normal, "Removing write protection from " + fullName, false);
                        try
                        {
                            // Clears only the ReadOnly bit and keeps the other attributes.
                            File.SetAttributes(fullName, File.GetAttributes(fullName) & ~FileAttributes.ReadOnly);
                            Log.Add(Log.Type.Fine, "Write protection removed.", false);
                        }
                        catch (Exception exception)
                        {
                            Log.Add(Log.Type.Error, "Error removing write protection: " + exception.Message, true);
                            return;
                        }
                    }
                    else
                    {
                        Log.Add(Log.Type.Error, "The output file is read-only: " + fullName, false);
                        return;
                    }
                }
                // The placeholder text cannot pass as a path. The exception thrown here goes to
                // the outer catch, which logs the box text with the message, the same as an
                // invalid path passed to FileInfo.
                if (fullName == "<Specify Image File>")
                {
                    throw new ArgumentException("Illegal characters in path.");
                }
                outputFile = new FileInfo(fullName);
                Log.Add(Log.Type.Normal, "Output image file: " + fullName, false);
            }
            catch (Exception exception)
            {
                Log.Add(Log.Type.Error, this.uxGenerateTextBox.Text + " error:" + exception.Message, true);
                return;
            }
            // GetNodeCount(true) counts every node in all subtrees, not just the top level. The
            // project's image name and condition options travel with the tree.
            GenerationInputParameters generationParameters = new GenerationInputParameters(this.uxTreeView.Nodes, outputFile, this.uxTreeView.GetNodeCount(true), this.currentProject.GenerateImageName, this.currentProject.GenerateConditionIf);
            new GenerateForm(generationParameters).ShowDialog(this);
        }

        /// <summary>
        /// With CheckOnClick the item has already toggled when Click fires, so Checked is the new
        /// value; it reaches disk at the next Settings.Default.Save.
        /// </summary>
        private void closeProgressWindowWhenDoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.CloseProjectWindowWhenDone = this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Starts in the directory browser's last folder. The chosen path only fills the text box;
        /// the project gets it when it is saved.
        /// </summary>
        private void uxOpenOutputButton_Click(object sender, EventArgs e)
        {
            this.uxGenerateSaveFileDialog.InitialDirectory = this.uxAddDirBrowserDialog.SelectedPath;
            if (this.uxGenerateSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.uxGenerateTextBox.Text = this.uxGenerateSaveFileDialog.FileName;
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new VALTEVIK.FileSystemGen.Properties.AboutForm().ShowDialog();
        }

        /// <summary>
        /// Updates the edit commands for the new selection. With any node selected, add, delete and
        /// new-directory are enabled, and rename is enabled for every node except the root. With no
        /// selection, the toolbar and Edit menu commands are disabled.
        /// </summary>
        private void uxTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.uxTreeView.SelectedNode != null)
            {
                if (((NodeInfo) this.uxTreeView.SelectedNode.Tag).Type == NodeType.Root)
                {
                    this.uxRenameStripButton.Enabled = false;
                    this.uxRenameStripMenuItem.Enabled = false;
                    this.uxRenameContextMenuItem.Enabled = false;
                }
                else
                {
                    this.uxRenameStripButton.Enabled = true;
                    this.uxRenameStripMenuItem.Enabled = true;
                    this.uxRenameContextMenuItem.Enabled = true;
                }
                this.uxAddDirStripButton.Enabled = true;
                this.uxAddFileStripButton.Enabled = true;
                this.uxDelStripButton.Enabled = true;
                this.uxNewDirStripButton.Enabled = true;
                this.uxAddDirStripMenuItem.Enabled = true;
                this.uxAddFileStripMenuItem.Enabled = true;
                this.uxDelStripMenuItem.Enabled = true;
                this.uxNewDirStripMenuItem.Enabled = true;
            }
            else
            {
                this.uxAddDirStripButton.Enabled = false;
                this.uxAddFileStripButton.Enabled = false;
                this.uxDelStripButton.Enabled = false;
                this.uxNewDirStripButton.Enabled = false;
                this.uxRenameStripButton.Enabled = false;
                this.uxAddDirStripMenuItem.Enabled = false;
                this.uxAddFileStripMenuItem.Enabled = false;
                this.uxDelStripMenuItem.Enabled = false;
                this.uxNewDirStripMenuItem.Enabled = false;
                this.uxRenameStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Re-sorts the tree and restores the selection the sort may have moved. It is called
        /// through BeginInvoke from AfterLabelEdit, so it runs after the new label is applied.
        /// </summary>
        public void ProcessTreeViewSort()
        {
            TreeNode selectedNode = this.uxTreeView.SelectedNode;
            this.uxTreeView.BeginUpdate();
            this.uxTreeView.Sort();
            this.uxTreeView.SelectedNode = selectedNode;
            this.uxTreeView.EndUpdate();
        }

        /// <summary>
        /// Blocks editing of the root's label, however the edit was started.
        /// </summary>
        private void uxTreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (((NodeInfo) e.Node.Tag).Type == NodeType.Root)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// A null Label means the text was not changed, and the edit is left alone. A label that is
        /// blank after trimming is refused, and so is one containing @ , / \ or "; both reject
        /// paths restore the old text and reopen editing. An accepted label keeps the text as
        /// typed, including outer spaces.
        /// </summary>
        private void uxTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                string label = e.Label.Trim();
                if (label.Length > 0)
                {
                    if (e.Label.IndexOfAny(new char[] { '@', ',', '/', '\\', '"' }) == -1)
                    {
                        e.Node.EndEdit(false);
                        // The sort is posted rather than run here, because the node's text changes
                        // only after this event returns.
                        base.BeginInvoke(new SortDelegate(this.ProcessTreeViewSort));
                    }
                    else
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(this, "Invalid tree node label.\nThe invalid characters are: @ , / \\ \" ", "Node Name Edit");
                        e.Node.BeginEdit();
                    }
                }
                else
                {
                    e.CancelEdit = true;
                    MessageBox.Show(this, "Invalid tree node name.\nThe name cannot be blank", "Node Name Edit");
                    e.Node.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Right-clicking selects the node, so context menu actions, which work on the selected
        /// node, act on the clicked one.
        /// </summary>
        private void uxTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.uxTreeView.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Refreshes the form for a new or loaded project. The title shows the project's file name,
        /// which is empty for an unsaved project. The path box gets the placeholder when the
        /// project has no output. Selecting root Nodes[0] fires AfterSelect, which sets the command
        /// states.
        /// </summary>
        private void PostChangeProject()
        {
            this.Text = VALTEVIK.FileSystemGen.Properties.AboutForm.AssemblyTitle + " - " + Path.GetFileName(this.currentProject.FullPath);
            if (this.currentProject.OutputPath != "")
            {
                this.uxGenerateTextBox.Text = this.currentProject.OutputPath;
            }
            else
            {
                this.uxGenerateTextBox.Text = "<Specify Image File>";
            }
            this.uxTreeView.Sort();
            this.uxTreeView.SelectedNode = this.uxTreeView.Nodes[0];
            this.uxTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Only file drops are accepted; anything else leaves the effect unset, so no drop follows.
        /// </summary>
        private void uxTreeView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Only the first dropped path is used, and it is opened as a project; LoadProject logs any
        /// failure.
        /// </summary>
        private void uxTreeView_DragDrop(object sender, DragEventArgs e)
        {
            string[] data = (string[]) e.Data.GetData(DataFormats.FileDrop);
            this.LoadProject(data[0]);
        }

        private void uxForceOverwritingOfReadonlyFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.ForceOverwritingOfReadonlyFile = this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Checked;
        }

        private void uxAddFileDialog_FileOk(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Edits the current project's generation options, which GenerateImageFile later passes on.
        /// </summary>
        private void uxGenerateOptionsStripMenuItem_Click(object sender, EventArgs e)
        {
            new GenerateOptionsForm(this.currentProject).ShowDialog(this);
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list and the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places all controls and wires their events. Toolbar buttons, Edit menu items
        /// and context menu items share handlers, so each action has several entry points with the
        /// same behavior.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.uxImageList = new System.Windows.Forms.ImageList(this.components);
            this.uxAddFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uxDelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uxNewDirToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uxMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxAddDirStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxAddFileStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uxNewDirStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxRenameStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.specifyOutputFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxGenerateStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.uxGenerateOptionsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxGenerateSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.uxAddFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.uxAddDirBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.uxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uxAddDirContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxAddFileContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDelContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxNewDirContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxRenameContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uxTreeView = new System.Windows.Forms.TreeView();
            this.uxGenerateStrip = new System.Windows.Forms.ToolStrip();
            this.uxOpenOutputButton = new System.Windows.Forms.ToolStripButton();
            this.uxGenerateTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uxGenerateButton = new System.Windows.Forms.ToolStripButton();
            this.uxTreeStrip = new System.Windows.Forms.ToolStrip();
            this.uxAddDirStripButton = new System.Windows.Forms.ToolStripButton();
            this.uxAddFileStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDelStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.uxNewDirStripButton = new System.Windows.Forms.ToolStripButton();
            this.uxRenameStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.uxLogGgroupBox = new System.Windows.Forms.GroupBox();
            this.uxLogTextBox = new System.Windows.Forms.RichTextBox();
            this.uxMainMenu.SuspendLayout();
            this.uxContextMenuStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.uxGenerateStrip.SuspendLayout();
            this.uxTreeStrip.SuspendLayout();
            this.uxLogGgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // uxImageList
            // 
            this.uxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("uxImageList.ImageStream")));
            this.uxImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.uxImageList.Images.SetKeyName(0, "valtevik_directory.png");
            this.uxImageList.Images.SetKeyName(1, "valtevik_file.png");
            this.uxImageList.Images.SetKeyName(2, "database.png");
            // 
            // uxAddFileToolStripButton
            // 
            this.uxAddFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxAddFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxAddFileToolStripButton.Name = "uxAddFileToolStripButton";
            this.uxAddFileToolStripButton.Size = new System.Drawing.Size(29, 4);
            this.uxAddFileToolStripButton.Text = "toolStripButton1";
            this.uxAddFileToolStripButton.Click += new System.EventHandler(this.uxAddFileToolStripButton_Click);
            // 
            // uxDelToolStripButton
            // 
            this.uxDelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxDelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxDelToolStripButton.Name = "uxDelToolStripButton";
            this.uxDelToolStripButton.Size = new System.Drawing.Size(29, 4);
            this.uxDelToolStripButton.Text = "&Open";
            this.uxDelToolStripButton.Click += new System.EventHandler(this.uxDelToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(29, 6);
            // 
            // uxNewDirToolStripButton
            // 
            this.uxNewDirToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxNewDirToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxNewDirToolStripButton.Name = "uxNewDirToolStripButton";
            this.uxNewDirToolStripButton.Size = new System.Drawing.Size(29, 4);
            this.uxNewDirToolStripButton.Text = "New Directory";
            this.uxNewDirToolStripButton.Click += new System.EventHandler(this.uxNewDirToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(29, 6);
            // 
            // uxMainMenu
            // 
            this.uxMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsStripMenuItem,
            this.helpToolStripMenuItem});
            this.uxMainMenu.Location = new System.Drawing.Point(0, 0);
            this.uxMainMenu.Name = "uxMainMenu";
            this.uxMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.uxMainMenu.Size = new System.Drawing.Size(516, 24);
            this.uxMainMenu.TabIndex = 3;
            this.uxMainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.toolStripSeparator11,
            this.saveProjectToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator10,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(237, 6);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.saveAsToolStripMenuItem.Text = "Save Project as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(237, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxAddDirStripMenuItem,
            this.uxAddFileStripMenuItem,
            this.toolStripSeparator6,
            this.uxDelStripMenuItem,
            this.toolStripSeparator7,
            this.uxNewDirStripMenuItem,
            this.uxRenameStripMenuItem,
            this.toolStripSeparator13,
            this.specifyOutputFileToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // uxAddDirStripMenuItem
            // 
            this.uxAddDirStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxAddDirStripMenuItem.Image")));
            this.uxAddDirStripMenuItem.Name = "uxAddDirStripMenuItem";
            this.uxAddDirStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.uxAddDirStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.uxAddDirStripMenuItem.Text = "Add Directory Content ...";
            this.uxAddDirStripMenuItem.Click += new System.EventHandler(this.uxAddDirToolStripButton_Click);
            // 
            // uxAddFileStripMenuItem
            // 
            this.uxAddFileStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxAddFileStripMenuItem.Image")));
            this.uxAddFileStripMenuItem.Name = "uxAddFileStripMenuItem";
            this.uxAddFileStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this.uxAddFileStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.uxAddFileStripMenuItem.Text = "Add File ...";
            this.uxAddFileStripMenuItem.Click += new System.EventHandler(this.uxAddFileToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(227, 6);
            // 
            // uxDelStripMenuItem
            // 
            this.uxDelStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxDelStripMenuItem.Image")));
            this.uxDelStripMenuItem.Name = "uxDelStripMenuItem";
            this.uxDelStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.uxDelStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.uxDelStripMenuItem.Text = "Delete";
            this.uxDelStripMenuItem.Click += new System.EventHandler(this.uxDelToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(227, 6);
            // 
            // uxNewDirStripMenuItem
            // 
            this.uxNewDirStripMenuItem.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.folder_new;
            this.uxNewDirStripMenuItem.Name = "uxNewDirStripMenuItem";
            this.uxNewDirStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.uxNewDirStripMenuItem.Text = "New Directory";
            this.uxNewDirStripMenuItem.Click += new System.EventHandler(this.uxNewDirToolStripButton_Click);
            // 
            // uxRenameStripMenuItem
            // 
            this.uxRenameStripMenuItem.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.textfield_rename;
            this.uxRenameStripMenuItem.Name = "uxRenameStripMenuItem";
            this.uxRenameStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.uxRenameStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.uxRenameStripMenuItem.Text = "Rename";
            this.uxRenameStripMenuItem.Click += new System.EventHandler(this.uxRenameStripButton_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(227, 6);
            // 
            // specifyOutputFileToolStripMenuItem
            // 
            this.specifyOutputFileToolStripMenuItem.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.folder_go;
            this.specifyOutputFileToolStripMenuItem.Name = "specifyOutputFileToolStripMenuItem";
            this.specifyOutputFileToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.specifyOutputFileToolStripMenuItem.Text = "Specify Output File ...";
            this.specifyOutputFileToolStripMenuItem.Click += new System.EventHandler(this.uxOpenOutputButton_Click);
            // 
            // toolsStripMenuItem
            // 
            this.toolsStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxGenerateStripMenuItem,
            this.toolStripSeparator12,
            this.uxGenerateOptionsStripMenuItem,
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem,
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem});
            this.toolsStripMenuItem.Name = "toolsStripMenuItem";
            this.toolsStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsStripMenuItem.Text = "&Tools";
            // 
            // uxGenerateStripMenuItem
            // 
            this.uxGenerateStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxGenerateStripMenuItem.Image")));
            this.uxGenerateStripMenuItem.Name = "uxGenerateStripMenuItem";
            this.uxGenerateStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.uxGenerateStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.uxGenerateStripMenuItem.Text = "Generate ...";
            this.uxGenerateStripMenuItem.Click += new System.EventHandler(this.uxGenerateButton_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(280, 6);
            // 
            // uxGenerateOptionsStripMenuItem
            // 
            this.uxGenerateOptionsStripMenuItem.Name = "uxGenerateOptionsStripMenuItem";
            this.uxGenerateOptionsStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.uxGenerateOptionsStripMenuItem.Text = "Generate Options...";
            this.uxGenerateOptionsStripMenuItem.Click += new System.EventHandler(this.uxGenerateOptionsStripMenuItem_Click);
            // 
            // uxCloseProgressWindowWhenDoneToolStripMenuItem
            // 
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.CheckOnClick = true;
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Name = "uxCloseProgressWindowWhenDoneToolStripMenuItem";
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Text = "Close progress window when done";
            this.uxCloseProgressWindowWhenDoneToolStripMenuItem.Click += new System.EventHandler(this.closeProgressWindowWhenDoneToolStripMenuItem_Click);
            // 
            // uxForceOverwritingOfReadonlyFileToolStripMenuItem
            // 
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.CheckOnClick = true;
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Name = "uxForceOverwritingOfReadonlyFileToolStripMenuItem";
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Text = "Force overwriting of read-only output file";
            this.uxForceOverwritingOfReadonlyFileToolStripMenuItem.Click += new System.EventHandler(this.uxForceOverwritingOfReadonlyFileToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // uxGenerateSaveFileDialog
            // 
            this.uxGenerateSaveFileDialog.DefaultExt = "c";
            this.uxGenerateSaveFileDialog.FileName = "fs_image.c";
            this.uxGenerateSaveFileDialog.Filter = "C files (*.c)|*.c|All files (*.*)|*.*";
            this.uxGenerateSaveFileDialog.Title = "Target Image File";
            // 
            // uxAddFileDialog
            // 
            this.uxAddFileDialog.Filter = "All Files (*.*)|*.*";
            this.uxAddFileDialog.Multiselect = true;
            this.uxAddFileDialog.Title = "Select the file that you want to add to the image.";
            this.uxAddFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.uxAddFileDialog_FileOk);
            // 
            // uxAddDirBrowserDialog
            // 
            this.uxAddDirBrowserDialog.Description = "Select the directory that you want to add to the image.";
            this.uxAddDirBrowserDialog.SelectedPath = "\".\"";
            this.uxAddDirBrowserDialog.ShowNewFolderButton = false;
            // 
            // uxContextMenuStrip
            // 
            this.uxContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxAddDirContextMenuItem,
            this.uxAddFileContextMenuItem,
            this.toolStripSeparator9,
            this.uxDelContextMenuItem,
            this.uxNewDirContextMenuItem,
            this.uxRenameContextMenuItem});
            this.uxContextMenuStrip.Name = "uxContextMenuStrip";
            this.uxContextMenuStrip.Size = new System.Drawing.Size(189, 120);
            // 
            // uxAddDirContextMenuItem
            // 
            this.uxAddDirContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxAddDirContextMenuItem.Image")));
            this.uxAddDirContextMenuItem.Name = "uxAddDirContextMenuItem";
            this.uxAddDirContextMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.uxAddDirContextMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uxAddDirContextMenuItem.Text = "Add Directory ...";
            this.uxAddDirContextMenuItem.Click += new System.EventHandler(this.uxAddDirToolStripButton_Click);
            // 
            // uxAddFileContextMenuItem
            // 
            this.uxAddFileContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxAddFileContextMenuItem.Image")));
            this.uxAddFileContextMenuItem.Name = "uxAddFileContextMenuItem";
            this.uxAddFileContextMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this.uxAddFileContextMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uxAddFileContextMenuItem.Text = "Add File ...";
            this.uxAddFileContextMenuItem.Click += new System.EventHandler(this.uxAddFileToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(185, 6);
            // 
            // uxDelContextMenuItem
            // 
            this.uxDelContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxDelContextMenuItem.Image")));
            this.uxDelContextMenuItem.Name = "uxDelContextMenuItem";
            this.uxDelContextMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.uxDelContextMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uxDelContextMenuItem.Text = "Delete";
            this.uxDelContextMenuItem.Click += new System.EventHandler(this.uxDelToolStripButton_Click);
            // 
            // uxNewDirContextMenuItem
            // 
            this.uxNewDirContextMenuItem.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.folder_new;
            this.uxNewDirContextMenuItem.Name = "uxNewDirContextMenuItem";
            this.uxNewDirContextMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uxNewDirContextMenuItem.Text = "New Directory";
            this.uxNewDirContextMenuItem.Click += new System.EventHandler(this.uxNewDirToolStripButton_Click);
            // 
            // uxRenameContextMenuItem
            // 
            this.uxRenameContextMenuItem.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.textfield_rename;
            this.uxRenameContextMenuItem.Name = "uxRenameContextMenuItem";
            this.uxRenameContextMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.uxRenameContextMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uxRenameContextMenuItem.Text = "Rename";
            this.uxRenameContextMenuItem.Click += new System.EventHandler(this.uxRenameStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uxTreeView);
            this.splitContainer1.Panel1.Controls.Add(this.uxGenerateStrip);
            this.splitContainer1.Panel1.Controls.Add(this.uxTreeStrip);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uxLogGgroupBox);
            this.splitContainer1.Size = new System.Drawing.Size(516, 444);
            this.splitContainer1.SplitterDistance = 336;
            this.splitContainer1.TabIndex = 4;
            // 
            // uxTreeView
            // 
            this.uxTreeView.AccessibleName = "";
            this.uxTreeView.AllowDrop = true;
            this.uxTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxTreeView.HideSelection = false;
            this.uxTreeView.ImageIndex = 0;
            this.uxTreeView.ImageList = this.uxImageList;
            this.uxTreeView.LabelEdit = true;
            this.uxTreeView.Location = new System.Drawing.Point(24, 0);
            this.uxTreeView.Name = "uxTreeView";
            this.uxTreeView.PathSeparator = "/";
            this.uxTreeView.SelectedImageKey = "page_white.png";
            this.uxTreeView.Size = new System.Drawing.Size(492, 313);
            this.uxTreeView.TabIndex = 4;
            this.uxTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.uxTreeView_DragDrop);
            this.uxTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.uxTreeView_DragEnter);
            this.uxTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uxTreeView_AfterSelect);
            this.uxTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.uxTreeView_BeforeLabelEdit);
            this.uxTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.uxTreeView_AfterLabelEdit);
            this.uxTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.uxTreeView_NodeMouseClick);
            // 
            // uxGenerateStrip
            // 
            this.uxGenerateStrip.AllowMerge = false;
            this.uxGenerateStrip.AutoSize = false;
            this.uxGenerateStrip.CanOverflow = false;
            this.uxGenerateStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uxGenerateStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.uxGenerateStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uxGenerateStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxOpenOutputButton,
            this.uxGenerateTextBox,
            this.toolStripSeparator1,
            this.uxGenerateButton});
            this.uxGenerateStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.uxGenerateStrip.Location = new System.Drawing.Point(24, 313);
            this.uxGenerateStrip.Name = "uxGenerateStrip";
            this.uxGenerateStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.uxGenerateStrip.Size = new System.Drawing.Size(492, 23);
            this.uxGenerateStrip.TabIndex = 3;
            this.uxGenerateStrip.TabStop = true;
            this.uxGenerateStrip.Text = "toolStrip1";
            this.uxGenerateStrip.Resize += new System.EventHandler(this.uxGenerateStrip_Resize);
            // 
            // uxOpenOutputButton
            // 
            this.uxOpenOutputButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxOpenOutputButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.folder_go;
            this.uxOpenOutputButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxOpenOutputButton.Name = "uxOpenOutputButton";
            this.uxOpenOutputButton.Size = new System.Drawing.Size(23, 20);
            this.uxOpenOutputButton.Text = "toolStripButton1";
            this.uxOpenOutputButton.ToolTipText = "Specify Output File ...";
            this.uxOpenOutputButton.Click += new System.EventHandler(this.uxOpenOutputButton_Click);
            // 
            // uxGenerateTextBox
            // 
            this.uxGenerateTextBox.AcceptsReturn = true;
            this.uxGenerateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uxGenerateTextBox.Name = "uxGenerateTextBox";
            this.uxGenerateTextBox.Size = new System.Drawing.Size(260, 21);
            this.uxGenerateTextBox.Tag = "Specify Image File";
            this.uxGenerateTextBox.Text = "<Specify Image File>";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // uxGenerateButton
            // 
            this.uxGenerateButton.Image = ((System.Drawing.Image)(resources.GetObject("uxGenerateButton.Image")));
            this.uxGenerateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxGenerateButton.Name = "uxGenerateButton";
            this.uxGenerateButton.Size = new System.Drawing.Size(72, 20);
            this.uxGenerateButton.Text = "Generate";
            this.uxGenerateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.uxGenerateButton.ToolTipText = "Generate C (F5)";
            this.uxGenerateButton.Click += new System.EventHandler(this.uxGenerateButton_Click);
            // 
            // uxTreeStrip
            // 
            this.uxTreeStrip.Dock = System.Windows.Forms.DockStyle.Left;
            this.uxTreeStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.uxTreeStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxAddDirStripButton,
            this.uxAddFileStripButton,
            this.toolStripSeparator4,
            this.uxDelStripButton,
            this.toolStripSeparator5,
            this.uxNewDirStripButton,
            this.uxRenameStripButton,
            this.toolStripSeparator8});
            this.uxTreeStrip.Location = new System.Drawing.Point(0, 0);
            this.uxTreeStrip.Name = "uxTreeStrip";
            this.uxTreeStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.uxTreeStrip.Size = new System.Drawing.Size(24, 336);
            this.uxTreeStrip.TabIndex = 2;
            this.uxTreeStrip.TabStop = true;
            this.uxTreeStrip.Text = "toolStrip2";
            // 
            // uxAddDirStripButton
            // 
            this.uxAddDirStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxAddDirStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxAddDirStripButton.Image")));
            this.uxAddDirStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxAddDirStripButton.Name = "uxAddDirStripButton";
            this.uxAddDirStripButton.Size = new System.Drawing.Size(21, 20);
            this.uxAddDirStripButton.Text = "toolStripButton1";
            this.uxAddDirStripButton.ToolTipText = "Add Directory Content...";
            this.uxAddDirStripButton.Click += new System.EventHandler(this.uxAddDirToolStripButton_Click);
            // 
            // uxAddFileStripButton
            // 
            this.uxAddFileStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxAddFileStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxAddFileStripButton.Image")));
            this.uxAddFileStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxAddFileStripButton.Name = "uxAddFileStripButton";
            this.uxAddFileStripButton.Size = new System.Drawing.Size(21, 20);
            this.uxAddFileStripButton.Text = "toolStripButton1";
            this.uxAddFileStripButton.ToolTipText = "Add file...";
            this.uxAddFileStripButton.Click += new System.EventHandler(this.uxAddFileToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(21, 6);
            // 
            // uxDelStripButton
            // 
            this.uxDelStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxDelStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxDelStripButton.Image")));
            this.uxDelStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxDelStripButton.Name = "uxDelStripButton";
            this.uxDelStripButton.Size = new System.Drawing.Size(21, 20);
            this.uxDelStripButton.Text = "toolStripButton1";
            this.uxDelStripButton.ToolTipText = "Delete (Del)";
            this.uxDelStripButton.Click += new System.EventHandler(this.uxDelToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(21, 6);
            // 
            // uxNewDirStripButton
            // 
            this.uxNewDirStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxNewDirStripButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.folder_new;
            this.uxNewDirStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxNewDirStripButton.Name = "uxNewDirStripButton";
            this.uxNewDirStripButton.Size = new System.Drawing.Size(21, 20);
            this.uxNewDirStripButton.Text = "toolStripButton1";
            this.uxNewDirStripButton.ToolTipText = "New directory";
            this.uxNewDirStripButton.Click += new System.EventHandler(this.uxNewDirToolStripButton_Click);
            // 
            // uxRenameStripButton
            // 
            this.uxRenameStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxRenameStripButton.Image = global::VALTEVIK.FileSystemGen.Properties.Resources.textfield_rename;
            this.uxRenameStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxRenameStripButton.Name = "uxRenameStripButton";
            this.uxRenameStripButton.Size = new System.Drawing.Size(21, 20);
            this.uxRenameStripButton.Text = "toolStripButton1";
            this.uxRenameStripButton.ToolTipText = "Rename (F2)";
            this.uxRenameStripButton.Click += new System.EventHandler(this.uxRenameStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(21, 6);
            // 
            // uxLogGgroupBox
            // 
            this.uxLogGgroupBox.Controls.Add(this.uxLogTextBox);
            this.uxLogGgroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxLogGgroupBox.Location = new System.Drawing.Point(0, 0);
            this.uxLogGgroupBox.Name = "uxLogGgroupBox";
            this.uxLogGgroupBox.Size = new System.Drawing.Size(516, 104);
            this.uxLogGgroupBox.TabIndex = 2;
            this.uxLogGgroupBox.TabStop = false;
            this.uxLogGgroupBox.Text = "Log:";
            // 
            // uxLogTextBox
            // 
            this.uxLogTextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.uxLogTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxLogTextBox.DetectUrls = false;
            this.uxLogTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxLogTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.uxLogTextBox.Location = new System.Drawing.Point(3, 16);
            this.uxLogTextBox.Name = "uxLogTextBox";
            this.uxLogTextBox.ReadOnly = true;
            this.uxLogTextBox.Size = new System.Drawing.Size(510, 85);
            this.uxLogTextBox.TabIndex = 1;
            this.uxLogTextBox.Text = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 468);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.uxMainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.uxMainMenu;
            this.MinimumSize = new System.Drawing.Size(410, 250);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALTEVIK FS Generation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.uxMainMenu.ResumeLayout(false);
            this.uxMainMenu.PerformLayout();
            this.uxContextMenuStrip.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.uxGenerateStrip.ResumeLayout(false);
            this.uxGenerateStrip.PerformLayout();
            this.uxTreeStrip.ResumeLayout(false);
            this.uxTreeStrip.PerformLayout();
            this.uxLogGgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Parameterless delegate used to queue ProcessTreeViewSort with BeginInvoke.
        /// </summary>
        public delegate void SortDelegate();
    }
}
