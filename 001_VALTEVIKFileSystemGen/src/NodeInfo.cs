namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// Kept in each TreeNode's Tag.
    /// </summary>
    public class NodeInfo
    {
        public NodeInfo(NodeType type, string filePath = "")
        {
            this.Type = type;
            this.FilePath = filePath;
        }

        #region Fields

        public NodeType Type;
        /// <summary>
        /// Source file on disk of a File node, read when the image is generated; empty otherwise.
        /// </summary>
        public string FilePath;

        #endregion
    }
}
