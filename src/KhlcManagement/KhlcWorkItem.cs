/*
 * Show creates a KhlcView through Items.AddNew so its controller gets injected, shows it in the
 * given workspace and activates this WorkItem. Every call adds a new view.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace AssessmentModule.KhlcManagement
{
    /// <summary>
    /// 考核流程工作组
    /// </summary>
    public class KhlcWorkItem : WorkItem
    {
        /// <summary>
        /// 显示窗口
        /// </summary>
        public void Show(IWorkspace workspace)
        {
            KhlcView view = Items.AddNew<KhlcView>();
            workspace.Show(view);
            this.Activate();
        }
    }
}
