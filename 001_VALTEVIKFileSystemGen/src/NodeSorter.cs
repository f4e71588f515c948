using System.Collections;
using System.Windows.Forms;

namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// The tree's TreeViewNodeSorter: directories before files, then by name.
    /// </summary>
    public class NodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode nodeX = (TreeNode)x;
            TreeNode nodeY = (TreeNode)y;
            bool fileX = ((NodeInfo)nodeX.Tag).Type == NodeType.File;
            bool fileY = ((NodeInfo)nodeY.Tag).Type == NodeType.File;

            if (fileX != fileY)
                return fileX ? 1 : -1;
            return string.Compare(nodeX.Text, nodeY.Text);
        }
    }
}
