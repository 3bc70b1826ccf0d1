using System;
using System.Linq;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    static class Program
    {
        /// <summary>
        /// Starts in proxy mode; the switch /noproxy starts in no-proxy mode (offline audio files).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool useProxy = !args.Any(a => a.Equals("/noproxy", StringComparison.OrdinalIgnoreCase) || a.Equals("-noproxy", StringComparison.OrdinalIgnoreCase));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(useProxy));
        }
    }
}
