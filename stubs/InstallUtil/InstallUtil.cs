// Stand-in for the .NET Framework's InstallUtil: Mono's installutil passes no /name=value parameters on to the
// installers and runs Install for /u. Usage: mono InstallUtil.exe [/u] [/name=value ...] assembly.dll
using System;
using System.Collections;
using System.Configuration.Install;
using System.ComponentModel;
using System.IO;
using System.Reflection;

static class InstallUtil {
	static int Main(string[] args) {
		InstallContext context = new InstallContext();
		bool uninstall = false;
		string assembly = null;
		foreach (string arg in args) {
			if (arg == "/u" || arg == "/uninstall") uninstall = true;
			else if (arg.StartsWith("/") && arg.Contains("=") && !File.Exists(arg)) {
				int i = arg.IndexOf('=');
				context.Parameters[arg.Substring(1, i - 1)] = arg.Substring(i + 1);
			}
			else assembly = arg;
		}
		try {
			foreach (Type type in Assembly.LoadFrom(assembly).GetTypes()) {
				RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
				if (run == null || !run.RunInstaller) continue;
				Installer installer = (Installer)Activator.CreateInstance(type);
				installer.Context = context;
				if (uninstall) installer.Uninstall(null);
				else installer.Install(new Hashtable());
				Console.WriteLine("{0}: {1} done", type.FullName, uninstall ? "Uninstall" : "Install");
			}
			return 0;
		}
		catch (Exception ex) {
			Console.Error.WriteLine(ex.GetBaseException().Message);
			return 1;
		}
	}
}
