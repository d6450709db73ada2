/*
 * Path, naming and process helpers shared by the postprocessor and the launcher.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

internal static class Utility
{
	/// <summary>
	/// Joins two paths with forward slashes, which the file APIs accept on every host.
	/// </summary>
	public static string CombinePath(string path1, string path2)
	{
		return Path.Combine(path1, path2).Replace('\\', '/');
	}

	/// <summary>
	/// Keeps the letters, digits, dots and underscores of the product name; example: "My Game!" gives "MyGame".
	/// </summary>
	public static string GetDefaultPackageName(string productName)
	{
		StringBuilder name = new StringBuilder();
		foreach (char c in productName)
		{
			if (char.IsLetterOrDigit(c) || c == '.' || c == '_')
				name.Append(c);
		}
		return name.ToString();
	}

	/// <summary>
	/// The Visual Studio project and solution name: dots would split the root namespace, so they become underscores.
	/// </summary>
	public static string GetVsName(string packageName)
	{
		return packageName.Replace('.', '_');
	}

	/// <summary>
	/// The .NET Framework folder that holds MSBuild.exe; the WP8_FRAMEWORK_PATH setting overrides it.
	/// </summary>
	public static string GetFrameworkPath()
	{
		string path = Environment.GetEnvironmentVariable("WP8_FRAMEWORK_PATH");
		if (!string.IsNullOrEmpty(path))
			return path;
		return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), @"Microsoft.NET\Framework\v4.0.30319");
	}

	/// <summary>
	/// Starts the program, waits for it to exit and returns its exit code; output gets what it printed on
	/// both streams.
	/// </summary>
	public static int RunAndWait(string fileName, string arguments, out string output)
	{
		ProcessStartInfo info = new ProcessStartInfo(fileName.Replace('\\', Path.DirectorySeparatorChar), arguments);
		info.UseShellExecute = false;
		info.CreateNoWindow = true;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;

		StringBuilder text = new StringBuilder();
		using (Process process = new Process())
		{
			process.StartInfo = info;
			process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (text) text.AppendLine(e.Data); };
			process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (text) text.AppendLine(e.Data); };
			process.Start();
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			process.WaitForExit();
			output = text.ToString();
			return process.ExitCode;
		}
	}
}
