/*
 * Stand-in for the editor host that loads the WP8 platform extension: only the members the
 * extension calls. The editor itself is not rebuilt; FileUtil and InternalEditorUtility do the
 * real file work, RegistryUtil answers from the WP8_SDK_ROOT setting.
 */
using System;
using System.IO;
using System.Reflection.PortableExecutable;

namespace UnityEditor
{
	public enum BuildTarget
	{
		StandaloneWindows = 5,
		WP8Player = 26
	}

	[Flags]
	public enum BuildOptions
	{
		None = 0,
		Development = 1,
		InstallInBuildFolder = 64
	}

	public struct BuildLaunchPlayerArgs
	{
		public BuildTarget target;
		public string playerPackage;
		public string installPath;
		public string productName;
		public BuildOptions options;
	}

	public struct BuildPostProcessArgs
	{
		public BuildTarget target;
		public string stagingArea;
		public string playerPackage;
		public string installPath;
		public string companyName;
		public string productName;
		public Guid productGUID;
		public BuildOptions options;
	}

	public static class FileUtil
	{
		public static string NiceWinPath(string path)
		{
			// The editor turns separators into backslashes on Windows; on this host it keeps the native ones.
			return path == null ? null : path.Replace('/', Path.DirectorySeparatorChar);
		}

		public static void CreateOrCleanDirectory(string dir)
		{
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
		}

		public static void CopyFileOrDirectory(string from, string to)
		{
			if (Directory.Exists(from))
				CopyDirectoryRecursive(from, to);
			else
				File.Copy(from, to);
		}

		public static void CopyDirectoryRecursive(string source, string target)
		{
			CopyDirectoryRecursiveForPostprocess(source, target, false);
		}

		public static void CopyDirectoryRecursiveForPostprocess(string source, string target, bool overwrite)
		{
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(source))
				File.Copy(file, Path.Combine(target, Path.GetFileName(file)), overwrite);
			foreach (string dir in Directory.GetDirectories(source))
				CopyDirectoryRecursiveForPostprocess(dir, Path.Combine(target, Path.GetFileName(dir)), overwrite);
		}
	}

	public static class PlayerSettings
	{
		public static class WP8
		{
			public static string[] unprocessedPlugins = new string[0];
		}
	}

	public static class EditorApplication
	{
		public static string applicationContentsPath = AppContext.BaseDirectory;
	}

	public static class PostprocessBuildPlayer
	{
		// The editor copies the project's plugins for the target; here they come from Assets/Plugins.
		public static void InstallPlugins(string destPluginFolder, BuildTarget target)
		{
			const string plugins = "Assets/Plugins";
			if (!Directory.Exists(plugins))
				return;
			Directory.CreateDirectory(destPluginFolder);
			foreach (string file in Directory.GetFiles(plugins))
				File.Copy(file, Path.Combine(destPluginFolder, Path.GetFileName(file)), true);
		}
	}
}

namespace UnityEditor.Modules
{
	public interface ISettingEditorExtension
	{
	}

	public interface IPreferenceWindowExtension
	{
	}

	public interface IBuildPostprocessor
	{
		void LaunchPlayer(BuildLaunchPlayerArgs args);
		void PostProcess(BuildPostProcessArgs args);
		bool SupportsInstallInBuildFolder();
		string GetExtension();
		string[] FindPluginFilesToCopy(string basePluginFolder, out bool shouldRetainStructure);
	}

	public interface IPlatformSupportModule
	{
		string TargetName { get; }
		string JamTarget { get; }
		IBuildPostprocessor CreateBuildPostprocessor();
		ISettingEditorExtension CreateSettingsEditorExtension();
		IPreferenceWindowExtension CreatePreferenceWindowExtension();
	}
}

namespace UnityEditorInternal
{
	public static class InternalEditorUtility
	{
		public static bool DetectDotNetDll(string path)
		{
			using (var stream = File.OpenRead(path))
			{
				try
				{
					using (var reader = new PEReader(stream))
						return reader.PEHeaders.CorHeader != null;
				}
				catch (BadImageFormatException)
				{
					return false;
				}
			}
		}
	}
}

namespace UnityEngine
{
	public static class Debug
	{
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
	}
}

public static class RegistryUtil
{
	// Every Windows Phone SDK key is answered with the folder that WP8_SDK_ROOT names; unset, none is found.
	public static string GetRegistryStringValue32(string subKey, string valueName)
	{
		return Environment.GetEnvironmentVariable("WP8_SDK_ROOT");
	}
}
