/*
 * Bundles the inputs of one generation run and is passed to the worker as its argument. Clone is
 * shallow: MemberwiseClone copies the references, so a clone shares the same TreeNodeCollection
 * and FileInfo as the original.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VALTEVIK.FileSystemGen
{
    public class GenerationInputParameters : ICloneable
    {

        #region Code

        public GenerationInputParameters(
            TreeNodeCollection nodes, FileInfo targetFile, int nodeCount, string imageName, string conditionIf)
        {
            this.Nodes = nodes;
            this.TargetFile = targetFile;
            // NodeCount is set by the caller and is not checked against Nodes.
            this.NodeCount = nodeCount;
            this.ImageName = imageName;
            this.ConditionIf = conditionIf;
        }


        #region ICloneable Members

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #endregion
    
        #region Fields

        public TreeNodeCollection Nodes;
        public int NodeCount;
        public FileInfo TargetFile;
        public string ImageName;
        public string ConditionIf;

        #endregion
    }
}
