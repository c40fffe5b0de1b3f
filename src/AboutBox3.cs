using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Help > Check For Updates: shows the installed version to compare with the latest release.
    /// No update service is contacted.
    /// </summary>
    public class AboutBox3 : AboutBox1
    {
        public AboutBox3()
            : base("Updates for", "The version above is the one installed. Compare it with the latest release.")
        {
        }
    }
}
