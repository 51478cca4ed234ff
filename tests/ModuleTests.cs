/*
 * Shows each module entry point twice in one Shell and checks that each show builds a new view,
 * while both views share the WorkItem held in their private controller field.
 */
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    public class ModuleTests
    {
        private static WorkItem WorkItemOf(Control view) { return Shell.Field<Controller>(view, "controller").WorkItem; }

        [Fact]
        public void EachModuleShownAgainInTheShellReusesItsWorkItem()
        {
            IShowInShell[] modules =
            {
                new BsZbManagement.RunWorkItem(), new DocUpManagement.RunWorkItem(), new BsJxMbManagement.RunWorkItem(),
                new KhlcManagement.RunWorkItem(), new BszcManagement.RunWorkItem(), new BsxnshManagement.RunWorkItem(),
                new TjfxManagement.RunWorkItem()
            };
            using (Shell shell = new Shell())
            {
                foreach (IShowInShell module in modules)
                {
                    // Both opens pass the same RunWorkItem instance.
                    Control first = shell.Open<Control>(module), second = shell.Open<Control>(module);
                    Assert.NotSame(first, second);
                    Assert.Same(WorkItemOf(first), WorkItemOf(second));
                }
            }
        }
    }
}
