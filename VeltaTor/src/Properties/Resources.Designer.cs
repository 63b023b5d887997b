/*
 * Strongly typed access to the program's resources in Resources.resx (embedded as
 * VeltaTor.Properties.Resources.resources). SakuraSuper is the window icon; the resx holds a blank
 * placeholder for it.
 */
namespace VeltaTor.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("VeltaTor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon SakuraSuper
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("SakuraSuper"); }
        }
    }
}
