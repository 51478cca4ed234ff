/*
 * A TreeNode with a flag that starts true, which callers can read and then clear so that a node's
 * children are loaded only on its first expansion.
 */
using System.Windows.Forms;

namespace AssessmentModule.CommonUtility
{
    /// <summary>
    /// 目录树节点：记录是否第一次展开，第一次展开时才加载下级
    /// </summary>
    public class DirNode : TreeNode
    {
        private bool isFirstExpand = true;

        public DirNode(string text) : base(text)
        {
        }

        /// <summary>
        /// 尚未展开过
        /// </summary>
        public bool IsFirstExpand
        {
            get { return isFirstExpand; }
            set { isFirstExpand = value; }
        }
    }
}
