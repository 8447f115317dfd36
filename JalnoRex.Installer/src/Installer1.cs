using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace JalnoRex {
	/// <summary>
	/// On install the CRM address is written into the program's configuration,
	/// on uninstall the autostart entry of the program is removed.
	/// </summary>
	[RunInstaller(true)]
	public class Installer1 : System.Configuration.Install.Installer {

		private IContainer components;

		public Installer1() {
			InitializeComponent();
		}

		public override void Uninstall(IDictionary savedState) {
			base.Uninstall(savedState);

			try {
				Microsoft.Win32.RegistryKey key;
				key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (key != null) {
					// A missing value makes DeleteValue throw; the empty catch keeps uninstall
					// from failing over that. A missing key gives null and is skipped above.
					key.DeleteValue("JalnoRex");
				}
			}
			catch (Exception) { }
		}

		public override void Install(IDictionary savedState) {

			base.Install(savedState);
			var targetDir = Context.Parameters["targetdir"];
			var quavilioCrmUrl = Context.Parameters["quavilioCrmUrl"];
			var version = Context.Parameters["version"];

			// Without a CRM address the configuration stays untouched.
			if (!String.IsNullOrEmpty(quavilioCrmUrl)) {

				// Any version other than "64" selects the 32-bit program.
				var programFile = version.Equals("64") ? Path.Combine(targetDir, "Quavilio.JalnoRex64.exe") : Path.Combine(targetDir, "Quavilio.JalnoRex.exe");
				System.Configuration.Configuration config;
				if (File.Exists(programFile)) {
					 // The executable's path is given, not the .config file; its configuration
					 // file is opened.
					 config = System.Configuration.ConfigurationManager.OpenExeConfiguration(programFile);
				} else {
					// Throwing here fails the install.
					throw new Exception("Programmdatei nicht vorhanden!");
				}				
				config.AppSettings.Settings["QuavilioCrmUrl"].Value = quavilioCrmUrl;
				config.AppSettings.Settings["TicketAuthentifizierung"].Value = "False";
				config.Save();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
		}
	}
}
