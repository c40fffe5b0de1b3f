using System;
using System.Diagnostics;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// How an outside program is started by staticFunctionCall.runProc
    /// </summary>
    public class processSettings
    {
        public string strEXEPath;
        public string strEXEArgs;
        public string strRunDirectory;
        public bool boolUseShellExecite;
        public bool boolWaitOnProc;
        public ProcessWindowStyle windowsStyle;
        public int intTreadSleepCount;
    }

    public static class staticFunctionCall
    {
        /// <summary>
        /// Starts the program. Returns true when it could not be started.
        /// </summary>
        public static bool runProc(processSettings settings)
        {
            try
            {
                // Callers quote the path so that spaces survive, but a FileName in quotes is not
                // found when the shell is not used, so the quotes are dropped.
                Process proc = Process.Start(new ProcessStartInfo
                {
                    FileName = settings.strEXEPath.Trim('"'),
                    Arguments = settings.strEXEArgs,
                    WorkingDirectory = settings.strRunDirectory,
                    UseShellExecute = settings.boolUseShellExecite,
                    WindowStyle = settings.windowsStyle
                });
                Thread.Sleep(settings.intTreadSleepCount);
                if (settings.boolWaitOnProc)
                    proc.WaitForExit();
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
