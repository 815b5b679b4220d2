/*
 * Starts the desktop application: it sets up the support log, builds the main form, and asks the
 * user whether to go on when another instance is already running for this or another user. The
 * first command-line argument, if any, becomes the project path handed to the main form. A splash
 * screen stays up while main.Init() runs, and the main form runs only after the splash reports OK.
 * Any exception from startup or from the running form is logged, shown as a translated error
 * unless the form is disposing, and ends in main.ExitApplication().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelriTor.SupportLog;
using TelriTor.Forms;
using TelriTor.Translation;
using System.Threading;
using TelriTor.Tools;

namespace RenveRel
{
    static class Program
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Program));

        [STAThread]
        static void Main(string[] args)
        {
            SupportLog.Init(Application.ProductName);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The form is created before the running check, so it already exists even when the
            // user declines and Main returns early.
            frmMain main = new frmMain();

            // Check if BS2 is already running
            ApplicationRunningHelper.enmStatus appRunningStatus = ApplicationRunningHelper.AlreadyRunning();
            // Any other status falls through with no prompt.
            switch (appRunningStatus)
            {
                case ApplicationRunningHelper.enmStatus.StatusRunningByCurrentUser:
                    log.Info("[PROGRAM] Program already running");
                    string message = Interpreter.GetTranslation("txtApplicationAlreadyRunning");
                    message += Environment.NewLine + Interpreter.GetTranslation("txtDoYouWantToContinue");
                    // Answering No returns from Main before the splash or main form is shown.
                    if (MessageBox.Show(message, Interpreter.GetTranslation("txtApplicationAlreadyRunning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                    break;
                case ApplicationRunningHelper.enmStatus.StatusRunningByOtherUser:
                    log.Info("[PROGRAM] Program already running");
                    message = Interpreter.GetTranslation("txtApplicationAlreadyRunningByAnotherUser");
                    message += Environment.NewLine + Interpreter.GetTranslation("txtDoYouWantToContinue");
                    if (MessageBox.Show(message, Interpreter.GetTranslation("txtApplicationAlreadyRunning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                    break;
            }
            string projectToOpen = "";
            // Only args[0] is used; with no arguments the project path stays "".
            if (args != null && args.Length > 0)
                projectToOpen = args[0];
            main.ProjectPath = projectToOpen;

            List<string> texts = new List<string>();
            texts.Add(Interpreter.GetTranslation("txtProgramLoading"));
            texts.Add(Interpreter.GetTranslation("txtTranslationsLoading"));

            frmSplashScreen splash = new frmSplashScreen();
            splash.StatusTexts = texts.ToArray();
            splash.ProductNameLabel = "Garrevex Studio 2";
            splash.ProductNameLocation = new System.Drawing.Point(285, 120);
            splash.Show();
            // Pumping messages once lets the splash paint before the blocking Init call.
            Application.DoEvents();

            // Catch any exception who could be thrown
            try
            {
                // Init Form. By doing it here, it fires lots of start code.
                main.Init();

                // Polls every 100 ms while pumping messages until the splash sets its DialogResult
                // to OK; if it never does, startup never goes on to the main form.
                while (splash.DialogResult != DialogResult.OK)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                splash.Dispose();

                Application.Run(main);
            }
            catch (Exception ex)
            {
                log.Error("Exception catched in Program", ex);
                string message = Interpreter.GetTranslation("txtErrorOccuredInProgram");
                message += Environment.NewLine;
                message += Interpreter.GetTranslation("txtTryRestarting") + ": " + Application.ProductName;
                message += Environment.NewLine;
                message += Interpreter.GetTranslation("txtWhenThisErrorKeepsOccuringCallGarrevex");
                if (!main.Disposing)
                    MessageBox.Show(message, Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                main.ExitApplication();
            }
            // Reached after the main form closes or after a handled exception, but not when the
            // user declines at the running check.
            log.Info("[PROGRAM] Exit application");
        }
    }
}
