using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace MyInstaller
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        private IContainer components = null;

        public Installer1()
        {
            InitializeComponent();
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            var path = Context.Parameters["folder"];
            var sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            // Modify on the folder itself lets users add files there, but not delete or replace the
            // files already in it.
            var rule = new FileSystemAccessRule(sid, FileSystemRights.Modify, AccessControlType.Allow);
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                var security = Directory.GetAccessControl(path);
                security.AddAccessRule(rule);
                Directory.SetAccessControl(path, security);
            }
            base.Install(stateSaver);
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + Context.Parameters["Name"];
            // Without a Name the path is the common data folder itself, which is not deleted.
            if (!string.IsNullOrWhiteSpace(Context.Parameters["Name"]) && Directory.Exists(folder))
                Directory.Delete(folder, true);
            base.Uninstall(savedState);
        }

        protected override void OnAfterUninstall(System.Collections.IDictionary savedState)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\" + Context.Parameters["Name"];
            if (!string.IsNullOrWhiteSpace(Context.Parameters["Name"]) && Directory.Exists(folder))
            {
                foreach (var file in Directory.GetFiles(folder))
                {
                    if (Path.GetFileNameWithoutExtension(file) != "MyInstaller")
                    {
                        File.Delete(file);
                    }
                }
                foreach (var dir in Directory.GetDirectories(folder))
                {
                    Directory.Delete(dir, true);
                }
            }
            base.OnAfterUninstall(savedState);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }

}
