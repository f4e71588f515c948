namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// Kind of a tree node in the image; there is one Root per project.
    /// </summary>
    public enum NodeType
    {
        Root,
        Directory,
        File,
    }
}
