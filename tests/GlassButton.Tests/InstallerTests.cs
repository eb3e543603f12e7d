using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace GlassButtonTests
{
	/// <summary>
	/// Install and uninstall run as the README runs them, on the built layout at the repo's root,
	/// against the stand-in for Visual Studio, whose toolbox is read back from Setup/Toolbox.txt.
	/// </summary>
	public class InstallerTests
	{
		/// <summary>
		/// Walks up from the test output folder until a folder holds GlassButton.sln; past the
		/// filesystem root GetDirectoryName gives null and Path.Combine throws.
		/// </summary>
		private static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
		private static readonly string Toolbox = Path.Combine(Root, "Setup", "Toolbox.txt");

		private static string FindRoot(string folder)
		{
			return File.Exists(Path.Combine(folder, "GlassButton.sln")) ? folder : FindRoot(Path.GetDirectoryName(folder));
		}

		private static string[] Run(string command, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(command, arguments) { WorkingDirectory = Root, UseShellExecute = false };
			// Mono then matches file names without regard to case and takes backslashes in paths
			// as separators.
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(info))
			{
				process.WaitForExit();
				Assert.Equal(0, process.ExitCode);
			}
			// Read only after the process has exited, so the file holds what that run left behind.
			return File.ReadAllLines(Toolbox);
		}

		private static string[] Install()
		{
			return Run("mono", "/usr/lib/mono/4.5/installutil.exe Setup/GlassButtonCustomInstall.dll");
		}

		private static string[] Uninstall()
		{
			return Run("csharp", "-r:System.Configuration.Install -r:Setup/GlassButtonCustomInstall.dll " +
				"-e \"new GlassButtonCustomInstall.GlassButtonCustomInstaller().Uninstall(new System.Collections.Hashtable());\"");
		}

		[Fact]
		public void InstallAddsGlassButtonNamingTheBuiltControlToANewUControlsTab()
		{
			File.Delete(Toolbox);
			string[] toolbox = Install();
			int tab = Array.IndexOf(toolbox, "UControls");
			Assert.Equal("\tPointer", toolbox[tab + 1]);
			string[] item = toolbox[tab + 2].Split('\t');
			Assert.Equal("GlassButton", item[1]);
			// The path may be written with backslashes; they are turned into slashes before the
			// path is resolved against the root.
			Assert.Equal(Path.Combine(Root, "bin", "UControls.GlassButton.1.0.dll"), Path.GetFullPath(item[2].Replace('\\', '/')));
		}

		[Fact]
		public void InstallWithoutTheBuiltControlAddsNoItemAndStillCompletes()
		{
			string control = Path.Combine(Root, "bin", "UControls.GlassButton.1.0.dll");
			// Moved back in finally so that later tests still find the control.
			File.Move(control, control + ".away");
			try
			{
				File.Delete(Toolbox);
				Assert.Equal(new[] { "General", "\tPointer", "UControls", "\tPointer" }, Install());
			}
			finally
			{
				File.Move(control + ".away", control);
			}
		}

		[Fact]
		public void UninstallDeletesEveryGlassButtonThenTheTabAndWithoutTheTabNothing()
		{
			File.Delete(Toolbox);
			Install();
			// A second install adds a second GlassButton beside the first, so uninstall has to
			// remove every one of them.
			Assert.Equal(2, Install().Count(line => line.StartsWith("\tGlassButton\t")));
			string[] toolbox = Uninstall();
			Assert.Equal(new[] { "General", "\tPointer" }, toolbox);
			// Without the tab, a second uninstall leaves the toolbox as it was and still exits
			// with 0.
			Assert.Equal(toolbox, Uninstall());
		}
	}
}
