// Stand-in for CAB's workspaces (Microsoft.Practices.CompositeUI.SmartParts.IWorkspace and the
// tab workspace of Microsoft.Practices.CompositeUI.WinForms), as far as this project's modules and
// the shell stand-in use them.
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    public interface IWorkspace
    {
        void Show(object smartPart);
    }
}

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>Shows each smart part on a tab of its own, captioned with its title.</summary>
    public class TabWorkspace : TabControl, Microsoft.Practices.CompositeUI.SmartParts.IWorkspace
    {
        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            AppFrameCommon.TitledSmartPart titled = control as AppFrameCommon.TitledSmartPart;
            TabPage page = new TabPage(titled != null ? titled.Title : control.Text);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            TabPages.Add(page);
            SelectedTab = page;
        }
    }
}
