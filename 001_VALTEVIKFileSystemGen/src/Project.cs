using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// The image's tree with its generation options, kept in a *.fnetfs project file as plain XML:
    /// a Project element with the options as attributes, holding Directory and File elements.
    /// </summary>
    public class Project
    {
        #region Fields

        private ContextMenuStrip _ContextMenu;

        /// <summary>
        /// The root node, holding the image's tree.
        /// </summary>
        public TreeNode TreeNodes;
        /// <summary>
        /// Empty until the project is loaded or saved.
        /// </summary>
        public string FullPath = "";
        public string OutputPath = "";
        public string GenerateImageName = "fs_image";
        public string GenerateConditionIf = "";

        #endregion

        #region Code

        /// <summary>
        /// Every node the project makes gets the given context menu.
        /// </summary>
        public Project(ContextMenuStrip contextMenu)
        {
            this._ContextMenu = contextMenu;
            this.TreeNodes = NewNode("Root", NodeType.Root, "");
        }

        /// <summary>
        /// Returns false, with nothing taken, for a missing or malformed file. File paths that are
        /// relative are resolved against the project file's folder.
        /// </summary>
        public bool LoadFromFile(string path)
        {
            try
            {
                XElement project = XDocument.Load(path).Root;
                if (project.Name != "Project")
                    throw new FormatException("Not a project file.");

                string fullPath = Path.GetFullPath(path);
                TreeNode root = NewNode("Root", NodeType.Root, "");
                LoadNodes(project, root, Path.GetDirectoryName(fullPath));

                this.TreeNodes = root;
                this.FullPath = fullPath;
                this.OutputPath = GetAttribute(project, "OutputPath");
                this.GenerateImageName = GetAttribute(project, "ImageName");
                this.GenerateConditionIf = GetAttribute(project, "ConditionIf");
                return true;
            }
            catch (Exception e)
            {
                Log.Add(Log.Type.Error, path + ": " + e.Message);
                return false;
            }
        }

        private void LoadNodes(XElement element, TreeNode into, string baseDir)
        {
            foreach (XElement child in element.Elements())
            {
                if (child.Name == "Directory")
                    LoadNodes(child, AddNode(into, GetAttribute(child, "Name"), NodeType.Directory, ""), baseDir);
                else if (child.Name == "File")
                    AddNode(into, GetAttribute(child, "Name"), NodeType.File, GetAbsolutePath(baseDir, GetAttribute(child, "Path")));
                else
                    throw new FormatException("Unknown element " + child.Name + ".");
            }
        }

        private static string GetAttribute(XElement element, string name)
        {
            return (string)element.Attribute(name) ?? throw new FormatException(element.Name + " has no " + name + ".");
        }

        /// <summary>
        /// Sets FullPath when the file is written.
        /// </summary>
        public bool SaveToFile(string path)
        {
            try
            {
                XElement project = new XElement("Project",
                    new XAttribute("OutputPath", this.OutputPath),
                    new XAttribute("ImageName", this.GenerateImageName),
                    new XAttribute("ConditionIf", this.GenerateConditionIf));
                SaveNodes(this.TreeNodes, project);
                new XDocument(project).Save(path);

                this.FullPath = Path.GetFullPath(path);
                Log.Add(Log.Type.Fine, "Project saved to " + this.FullPath);
                return true;
            }
            catch (Exception e)
            {
                Log.Add(Log.Type.Error, "Failed to save the project: " + e.Message, true);
                return false;
            }
        }

        private static void SaveNodes(TreeNode node, XElement into)
        {
            foreach (TreeNode child in node.Nodes)
            {
                NodeInfo info = (NodeInfo)child.Tag;
                XElement element = new XElement(info.Type.ToString(), new XAttribute("Name", child.Text));
                if (info.Type == NodeType.File)
                    element.Add(new XAttribute("Path", info.FilePath));
                SaveNodes(child, element);
                into.Add(element);
            }
        }

        /// <summary>
        /// Adds the folder's files and subfolders, recursively, into the node. A subfolder whose
        /// name is already a directory there is merged into it.
        /// </summary>
        public void AddDir(string dirPath, TreeNode into)
        {
            try
            {
                foreach (string subDir in Directory.GetDirectories(dirPath))
                {
                    string name = Path.GetFileName(subDir);
                    TreeNode node = FindNode(into, name) ?? AddNode(into, name, NodeType.Directory, "");
                    if (((NodeInfo)node.Tag).Type == NodeType.File)
                        Log.Add(Log.Type.Warning, "A file named " + name + " is already in " + into.Text + ", skipped: " + subDir);
                    else
                        AddDir(subDir, node);
                }
                foreach (string file in Directory.GetFiles(dirPath))
                {
                    AddFile(file, into);
                }
            }
            catch (Exception e)
            {
                Log.Add(Log.Type.Error, dirPath + ": " + e.Message);
            }
        }

        /// <summary>
        /// Returns the new node, or null when the name is already in the folder or the file can't
        /// be read.
        /// </summary>
        public TreeNode AddFile(string filePath, TreeNode into)
        {
            string name = Path.GetFileName(filePath);
            if (FindNode(into, name) != null)
            {
                Log.Add(Log.Type.Warning, name + " is already in " + into.Text + ", skipped: " + filePath);
                return null;
            }
            try
            {
                using (File.OpenRead(filePath)) { }
            }
            catch (Exception e)
            {
                Log.Add(Log.Type.Error, filePath + ": " + e.Message);
                return null;
            }
            return AddNode(into, name, NodeType.File, Path.GetFullPath(filePath));
        }

        /// <summary>
        /// Adds a directory node with a name that is free in that folder.
        /// </summary>
        public TreeNode AddNewDir(TreeNode into)
        {
            string name = "New Directory";
            for (int i = 2; FindNode(into, name) != null; i++)
            {
                name = "New Directory " + i;
            }
            return AddNode(into, name, NodeType.Directory, "");
        }

        private static TreeNode FindNode(TreeNode into, string name)
        {
            foreach (TreeNode node in into.Nodes)
            {
                if (node.Text == name)
                    return node;
            }
            return null;
        }

        private TreeNode AddNode(TreeNode into, string name, NodeType type, string filePath)
        {
            TreeNode node = NewNode(name, type, filePath);
            into.Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Directory nodes use image 0, file nodes image 1 and the root image 2.
        /// </summary>
        private TreeNode NewNode(string name, NodeType type, string filePath)
        {
            int image = type == NodeType.Directory ? 0 : (type == NodeType.File ? 1 : 2);
            TreeNode node = new TreeNode(name, image, image);
            node.Tag = new NodeInfo(type, filePath);
            node.ContextMenuStrip = this._ContextMenu;
            return node;
        }

        /// <summary>
        /// The path resolved against baseDir; a rooted path stays as it is.
        /// </summary>
        public static string GetAbsolutePath(string baseDir, string path)
        {
            return Path.IsPathRooted(path) ? path : Path.GetFullPath(Path.Combine(baseDir, path));
        }

        #endregion
    }
}
