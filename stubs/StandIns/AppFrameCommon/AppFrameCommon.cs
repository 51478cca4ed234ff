// Stand-in for the shell's own library AppFrameCommon: the module entry interface and the titled
// user control that the shell's workspace shows.
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;

namespace AppFrameCommon
{
    /// <summary>A module's entry: the shell creates it by type name and calls Show.</summary>
    public interface IShowInShell
    {
        void Show(WorkItem parentWorkItem);
    }

    /// <summary>A UserControl with a title for the workspace's tab.</summary>
    public class TitledSmartPart : UserControl
    {
        public string Title { get; set; }
    }
}
