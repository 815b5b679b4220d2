/*
 * Registers an installer that setup tooling finds through the RunInstaller attribute. Install and
 * Uninstall hand their state dictionaries straight to the base Installer. programFolder builds a
 * per-machine data path from the common application data folder and the two static names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ComponentModel;

namespace RenveRel
{
    [RunInstaller(true)]
    public class CustomInstaller : Installer
    {
        private IContainer components = null;

        /// <summary>
        /// These two names become the last two folder segments in programFolder, manufacturer
        /// first.
        /// </summary>
        private static string manufacturer = "Garrevex";
        private static string programName = "RenveRel";
        public CustomInstaller()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Joins the common application data folder, manufacturer and programName with backslashes,
        /// giving a path shaped like root\manufacturer\programName.
        /// </summary>
        private static string programFolder()
        {
            string path = "";
                path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                path += "\\" + manufacturer;
                path += "\\" + programName;
            return path;
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            string path = programFolder();            
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
	  #endregion
    }
}
