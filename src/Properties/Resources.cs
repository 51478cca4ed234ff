/*
 * Reads the bitmap named 去除 from the assembly's embedded Properties.Resources, through a
 * ResourceManager that is created on first use and kept in a static field.
 */
namespace AssessmentModule.Properties
{
    /// <summary>
    /// 程序集资源（Properties/Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("AssessmentModule.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 去除
        {
            // A missing resource gives null.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("去除"); }
        }
    }
}
