/*
 * Registers the WP8 platform module with the editor and supplies its build postprocessor, offering
 * no settings or preference extensions. PostProcess hands all staging and Visual Studio solution
 * generation to PostProcessWP8Player. LaunchPlayer then runs MSBuild on the solution written under
 * the same install path and passes the resulting .xap to the player runner for deployment, so it
 * depends on PostProcess having run first. FindPluginFilesToCopy separately picks plugin libraries
 * and their symbol files from a plugin folder, letting files in the WP8 subfolder override
 * top-level ones.
 */
using System;
using UnityEditor.Modules;
using System.IO;
using System.Collections.Generic;

namespace UnityEditor.WP8
{
	internal sealed class TargetExtension : IPlatformSupportModule
	{
		public TargetExtension()
		{
		}

		public string JamTarget
		{
			get
			{
				return "WP8EditorExtensions";
			}
		}

		public string TargetName
		{
			get
			{
				return "WP8";
			}
		}

		public IBuildPostprocessor CreateBuildPostprocessor()
		{
			return new BuildPostprocessor();
		}

		public ISettingEditorExtension CreateSettingsEditorExtension()
		{
			return null;
		}

		public IPreferenceWindowExtension CreatePreferenceWindowExtension()
		{
			return null;
		}
	}

	/// <summary>
	/// Holds no state; every method works only from its arguments.
	/// </summary>
	internal sealed class BuildPostprocessor : IBuildPostprocessor
	{
		public BuildPostprocessor()
		{
		}

		public void LaunchPlayer(BuildLaunchPlayerArgs args)
		{
			if (args.target != BuildTarget.WP8Player)
				throw new ArgumentException("Invalid build target.", "target");

			string packageName = Utility.GetDefaultPackageName(args.productName);
			string vsName = Utility.GetVsName(packageName);
			// Development builds map to the Release configuration and all others to Master, always
			// for ARM, matching configurations the generated solution declares.
			bool debug = ((args.options & BuildOptions.Development) != 0);
			// Build blocks until MSBuild exits and returns the .xap path, which Run then deploys.
			string xap = Build(
				FileUtil.NiceWinPath(args.installPath),
				vsName,
				(debug ? "Release" : "Master"), "ARM");
			Run(args.playerPackage, xap);
		}

		public void PostProcess(BuildPostProcessArgs args)
		{
			PostProcessWP8Player.PostProcess(args.target, args.options, args.installPath, args.stagingArea, args.playerPackage, args.companyName, args.productName, args.productGUID);
		}

		public bool SupportsInstallInBuildFolder()
		{
			return true;
		}

		public string GetExtension()
		{
			return string.Empty;
		}

		//Find plugins filder if it exists
		public string[] FindPluginFilesToCopy(string basePluginFolder, out bool shouldRetainStructure)
		{
			// Entries are keyed by bare file name ignoring case, so the caller is told to copy
			// them flat rather than keep folder structure.
			shouldRetainStructure = false;
			Dictionary<string, string> foundPluginFiles = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
			if (Directory.Exists(basePluginFolder))
			{
				var files = new List<string>(Directory.GetFiles(basePluginFolder, "*.dll", SearchOption.TopDirectoryOnly));

				string wp8PluginsFolder = Path.Combine(basePluginFolder, "WP8");

				string[] wp8Files = null;

				if (Directory.Exists(wp8PluginsFolder))
				{
					wp8Files = Directory.GetFiles(wp8PluginsFolder, "*.dll", SearchOption.AllDirectories);
					files.AddRange(wp8Files);
				}

				foreach (var file in files)
				{
					var mdbFile = Path.ChangeExtension(file, ".mdb");
					var pdbFile = Path.ChangeExtension(file, ".pdb");
					
					var fileNameWithoutPath = Path.GetFileName(file);
					var mdbFileNameWithoutPath = Path.GetFileName(mdbFile);
					var pdbFileNameWithoutPath = Path.GetFileName(pdbFile);
					// Example: Plugins/Foo.dll followed by Plugins/WP8/Foo.dll removes the first
					// entry plus any Foo.mdb and Foo.pdb it brought, then adds the WP8 versions,
					// so a stale symbol file never pairs with the overriding library.
					if (foundPluginFiles.Remove(fileNameWithoutPath))
					{
						foundPluginFiles.Remove(mdbFileNameWithoutPath);
						foundPluginFiles.Remove(pdbFileNameWithoutPath);
					}

					foundPluginFiles.Add(fileNameWithoutPath, file);
					if (File.Exists(mdbFile))
					{
						foundPluginFiles.Add(mdbFileNameWithoutPath, mdbFile);
					}
					if (File.Exists(pdbFile))
					{
						foundPluginFiles.Add(pdbFileNameWithoutPath, pdbFile);
					}
				}

				// A .winmd next to a WP8-folder library is added only when no file of that name is
				// listed yet, so when two libraries share a base name the first one supplies it.
				if (wp8Files != null)
				{
					foreach (var wp8file in wp8Files)
					{
						var winmdFile = Path.ChangeExtension(wp8file, ".winmd");
						if (File.Exists(winmdFile))
						{
							var winmdFileNameWithoutPath = Path.GetFileName(winmdFile);

							if (!foundPluginFiles.ContainsKey(winmdFileNameWithoutPath))
								foundPluginFiles.Add(winmdFileNameWithoutPath, winmdFile);
						}
					}
				}

			}


			// When the plugin folder is missing the dictionary stays empty and an empty array is
			// returned.
			var filePaths = new string[foundPluginFiles.Values.Count];
			foundPluginFiles.Values.CopyTo(filePaths, 0);
			return filePaths;
		}

		private static string Build(string installPath, string packageName, string configuration, string platform)
		{
			string msbuildPath = Path.Combine(Utility.GetFrameworkPath(), "MSBuild.exe");
			string arguments = string.Format(
				"\"{0}\\{1}.sln\" /nologo /maxcpucount /p:Configuration={2} /p:Platform={3} /clp:Verbosity=minimal",
				installPath, packageName, configuration, platform);

			string output;
			// A nonzero MSBuild exit throws with the captured output; the solution is expected at
			// installPath\packageName.sln.
			int returnValue = Utility.RunAndWait(msbuildPath, arguments, out output);
			if (returnValue != 0)
				throw new Exception("Failed to build Visual Studio project. Output:\n" + output);

			// Example: packageName App, configuration Master, platform ARM gives
			// installPath\App\Bin\ARM\Master\App_Master_ARM.xap.
			return Path.Combine(installPath,
				string.Format("{0}\\Bin\\{2}\\{1}\\{0}_{1}_{2}.xap",
					packageName, configuration, platform));
		}

		private static void Run(string playerPackage, string xap)
		{
			string runnerPath = Path.Combine(playerPackage, "Tools\\WP8PlayerRunner.exe");
			string arguments = string.Format("\"{0}\"", xap);

			string output;
			int returnValue = Utility.RunAndWait(runnerPath, arguments, out output);
			// Runner exit codes 1 and 2 become specific device messages; any other nonzero code
			// reports the runner's output.
			switch (returnValue)
			{
				case 0: break; // Success
				case 1:
					throw new Exception("Deployment failed because no Windows Phone 8 device is connected.");
				case 2:
					throw new Exception("Deployment failed because Windows Phone 8 device is pin locked.");
				default:
					throw new Exception("Deployment failed. Output:\n" + output);
			}
		}
	}
}
