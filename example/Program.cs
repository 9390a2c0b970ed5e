using System;
using System.IO;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Report;

namespace ApplyRecurJrnls.Example
{
    /// <summary>
    /// The host's part of opening the screen: a session, a launch with the options given on the
    /// command line, and the form it hands back.
    ///   ApplyRecurJrnls.Example.exe [--data FOLDER] [--agent SCHEDNUM TASKNUM | --task TASKNUM]
    /// --agent restores an agent task (ReportArgs), --task a saved process task (ProcessArgs).
    /// The stand-in server keeps its data in FOLDER (default: ~/.local/share/ApplyRecurJrnls).
    /// </summary>
    public static class Program
    {
        public const string Company = "MAIN";

        [STAThread]
        public static void Main(string[] args)
        {
            var dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ApplyRecurJrnls");
            object options = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data":
                        dataFolder = args[++i];
                        break;
                    case "--agent":
                        options = new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = long.Parse(args[++i]), agentTaskNum = int.Parse(args[++i]) };
                        break;
                    case "--task":
                        options = new ProcessArgs { processCompany = Company, processSystemCode = "Erp", processID = "Erp.UIProc.ApplyRecurJrnls", taskNum = int.Parse(args[++i]) };
                        break;
                }
            }
            Application.EnableVisualStyles();
            Application.Run(Open(new Session(Environment.UserName, Company, dataFolder), options));
        }

        /// <summary>Launches the screen as the host does: Session and options first, then the form.</summary>
        public static EpiBaseForm Open(Session session, object launchOptions)
        {
            var launch = new Ice.Lib.App.Launch { Session = session, LaunchFormOptions = launchOptions };
            return launch.GetForm();
        }
    }
}
