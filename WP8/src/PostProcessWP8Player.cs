/*
 * Turns the editor's staging area into a WP8 Visual Studio build tree. PostProcess runs a fixed
 * sequence: copy default resources and the player's engine and script runtime assemblies into
 * Data/Managed, move plugins there, weave serialization into managed assemblies, flatten
 * Data/Managed into the staging root, classify each root .dll as managed or native, rewrite
 * managed references against the Windows Phone SDK, run the assembly converter, write list files
 * and generate the solution. Later steps read files from the staging root that exist only after
 * the flatten, so the order matters. SDK locations are resolved once and cached in static fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEditorInternal;
using UnityEditor;
using UnityEngine;

internal static class PostProcessWP8Player
{
	/// <summary>
	/// Each cache starts null and is filled on first use: the value read by
	/// GetRegistryStringValue32 is preferred, otherwise a folder under Program Files (x86) is used.
	/// </summary>
	private static string referenceAssembliesPath;
	private static string platformAssemblyPath;
	private static string additionalAssemblyPath;

	private static string GetReferenceAssembliesPath()
	{
		if (referenceAssembliesPath == null)
		{
			referenceAssembliesPath = RegistryUtil.GetRegistryStringValue32("SOFTWARE\\Microsoft\\Microsoft SDKs\\WindowsPhone\\v8.0\\Framework Reference Assemblies", null);

			if (referenceAssembliesPath == null)
			{
				string floderPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
				referenceAssembliesPath = Path.Combine(floderPath, @"Reference Assemblies\Microsoft\Framework\WindowsPhone\v8.0");
			}

			// A trailing backslash is trimmed so the folder can be joined directly into the
			// comma-separated framework list passed to the reference rewriter.
			if (referenceAssembliesPath.EndsWith("\\", StringComparison.InvariantCulture))
				referenceAssembliesPath = referenceAssembliesPath.Substring(0, referenceAssembliesPath.Length - 1);
		}

		return referenceAssembliesPath;
	}

	private static string GetPlatformAssemblyPath()
	{
		if (platformAssemblyPath == null)
		{
			platformAssemblyPath = RegistryUtil.GetRegistryStringValue32("SOFTWARE\\Microsoft\\Microsoft SDKs\\WindowsPhone\\v8.0", "InstallationFolder");

			if (platformAssemblyPath == null)
			{
				string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
				platformAssemblyPath = Path.Combine(folderPath, @"Windows Phone Kits\8.0");
			}

			// The cached value is the full path to Windows.winmd rather than the SDK folder;
			// MakeManagedAssembliesWp8Compatible checks that this file exists.
			platformAssemblyPath = Path.Combine(platformAssemblyPath, @"Windows MetaData\Windows.winmd");
		}

		return platformAssemblyPath;
	}

	private static string GetAdditionalAssemblyPath()
	{
		if (additionalAssemblyPath == null)
		{
			additionalAssemblyPath = RegistryUtil.GetRegistryStringValue32("SOFTWARE\\Microsoft\\Microsoft SDKs\\WindowsPhone\\v8.0\\AssemblyFoldersEx\\Windows Phone", null);

			if (additionalAssemblyPath == null)
			{
				string floderPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
				additionalAssemblyPath = Path.Combine(floderPath, @"Microsoft SDKs\Windows Phone\v8.0\Libraries");
			}

			if (additionalAssemblyPath.EndsWith("\\", StringComparison.InvariantCulture))
				additionalAssemblyPath = additionalAssemblyPath.Substring(0, additionalAssemblyPath.Length - 1);
		}

		return additionalAssemblyPath;
	}

	private static void CreateDirectoryIfMissing(string path)
	{
		if (!Directory.Exists(path))
			Directory.CreateDirectory(path);
	}

	/// <summary>
	/// Recursing on the parent before creating the directory builds each level top down; example:
	/// relative folder a\b creates root\a, then root\a\b.
	/// </summary>
	private static void CreateDirectoriesRecursively(string root, string directory)
	{
		if (directory == string.Empty)
			return;

		CreateDirectoriesRecursively(root, Path.GetDirectoryName(directory));
		CreateDirectoryIfMissing(Path.Combine(root, directory));
	}

	/// <summary>
	/// Mirrors only .dll, .winmd and .pdb files, keeping their relative paths; destination files
	/// absent from the source are left in place.
	/// </summary>
	private static void ReplaceDirectoyEx(string srcDirectory, string dstDirectory)
	{
		CreateDirectoryIfMissing(dstDirectory);

		List<string> filesList = new List<string>();

		filesList.AddRange(Directory.GetFiles(srcDirectory, "*.dll", SearchOption.AllDirectories));
		filesList.AddRange(Directory.GetFiles(srcDirectory, "*.winmd", SearchOption.AllDirectories));
		filesList.AddRange(Directory.GetFiles(srcDirectory, "*.pdb", SearchOption.AllDirectories));
		
		foreach (string filePath in filesList)
		{
			// The +1 drops the separator after srcDirectory, so srcDirectory must be passed
			// without a trailing separator.
			string relativePath = filePath.Substring(srcDirectory.Length + 1);
			
			string fileName = Path.GetFileName(relativePath);
			
			if (fileName == "d3dcompiler_45.dll") //it somehow happens it is present in some player but it is not necessary
				continue;

			CreateDirectoriesRecursively(dstDirectory, Path.GetDirectoryName(relativePath));
			
			string src = Path.Combine(srcDirectory,relativePath);
			
			string dst = Path.Combine(dstDirectory, relativePath);
			// A destination with the same length and last write time is treated as current and
			// skipped; any difference causes an overwrite.
			if (File.Exists(dst))
			{
				FileInfo srcInfo = new FileInfo(src);
				FileInfo dstInfo = new FileInfo(dst);
				if (srcInfo.Length == dstInfo.Length && srcInfo.LastWriteTime == dstInfo.LastWriteTime)
					continue; // File already exist, and it is equal by size and last modified time
			}
			File.Copy(src, dst, true);
		}
	}

	public static void PostProcess(BuildTarget target, BuildOptions options, string installPath, string stagingArea, string playerPackage, string companyName, string productName, System.Guid productGUID)
	{
		// InstallInBuildFolder selects a source build, which places the solution under the player
		// package instead of installPath.
		bool sourceBuild = (options & BuildOptions.InstallInBuildFolder) != 0;

		if (target != BuildTarget.WP8Player)
			throw new ArgumentException("Invalid build target.", "target");

		string stagingAreaDataTmp = Utility.CombinePath(stagingArea, "Data/Resources");
		// The folder is created only when missing, so an existing Resources folder keeps its
		// contents.
		if (!Directory.Exists(stagingAreaDataTmp))
		{
			FileUtil.CreateOrCleanDirectory(stagingAreaDataTmp);
			Thread.Sleep(100);
		}

		// Copy "unity default resources" from the player package to StagingArea/Data/Resources (so they are correctly found when application is built by VS)
		const string unityDefaultResourcesName = "Data/Resources/unity default resources";
		string playerDefaultResources = Utility.CombinePath(playerPackage, unityDefaultResourcesName);
		string sourceBuildDefaultResources = Utility.CombinePath(stagingArea, unityDefaultResourcesName);
		FileUtil.CopyFileOrDirectory(playerDefaultResources, sourceBuildDefaultResources);

		string playerManaged = Utility.CombinePath(playerPackage, "Managed");
		string stagingAreaDataManaged = Utility.CombinePath(stagingArea, "Data/Managed");

		// Replace the engine assemblies (and their symbols) with the player's versions
		foreach (string assemblyName in new string[] { "UnityEngine.dll", "WinRTLegacy.dll" })
		{
			string sourcePath = Utility.CombinePath(playerManaged, assemblyName);
			string destinationPath = Utility.CombinePath(stagingAreaDataManaged, assemblyName);
			// Overwrites any same-named file already in Data/Managed; the .pdb is copied only when
			// the player package has one.
			File.Copy(sourcePath, destinationPath, true);

			string sourcePdb = Path.ChangeExtension(sourcePath, ".pdb");
			if (File.Exists(sourcePdb))
			{
				string destinationPdb = Path.ChangeExtension(destinationPath, ".pdb");
				File.Copy(sourcePdb, destinationPdb, true);
			}
		}

		// Replace script language runtimes with the player's versions when the project uses them
		string stagingBooLang = Utility.CombinePath(stagingArea, "Data/Managed/Boo.Lang.dll");
		if (File.Exists(stagingBooLang))
		{
			string playerBooLang = Utility.CombinePath(playerPackage, "Managed/Boo.Lang.dll");
			File.Copy(playerBooLang, stagingBooLang, true);
		}

		string stagingUnityScriptLang = Utility.CombinePath(stagingArea, "Data/Managed/UnityScript.Lang.dll");
		if (File.Exists(stagingUnityScriptLang))
		{
			string playerUnityScriptLang = Utility.CombinePath(playerPackage, "Managed/UnityScript.Lang.dll");
			File.Copy(playerUnityScriptLang, stagingUnityScriptLang, true);
		}

		// Plugins are moved into Data/Managed before weaving so they are processed along with the
		// project's own assemblies.
		CopyPlugins(stagingAreaDataManaged, target);

		// Weaving reads UnityEngine.dll from Data/Managed, so it must run before
		// MoveDataManagedToRoot flattens and deletes that folder.
		PreprocessAssemblies(stagingAreaDataManaged, stagingArea, playerPackage);
		MoveDataManagedToRoot(stagingAreaDataManaged, stagingArea);
		CopyStreamingAssets(stagingArea);

		// Only top-level .dll files are collected; these are the ones the flatten placed in the
		// staging root.
		string[] allFilesInStagingArea = System.IO.Directory.GetFiles(stagingArea, "*.dll");

		// Split assemblies to managed and native assemblies
		string[] managedDlls;
		string[] nativeDlls;
		CreateDllLists(allFilesInStagingArea, stagingArea, out managedDlls, out nativeDlls);

		string[] winmdFiles = System.IO.Directory.GetFiles(stagingArea, "*.winmd");

		// Convert managed dlls for final compilation
		MakeManagedAssembliesWp8Compatible(managedDlls, winmdFiles, stagingArea, playerPackage);
		// Reference rewriting runs before conversion, and both skip names listed in
		// unprocessedPlugins; .winmd files are converted but never passed to the rewriter.
		ConvertAssemblies(managedDlls.Union(winmdFiles), stagingArea, playerPackage);

		// Create list files for managed and native assemblies
		string[] explicitManagedList = new string[] { "UnityEngine.dll", "WinRTLegacy.dll" };  // Unity engine and Win RT legacy are left out of managedAssemblies.txt

		List<string> managedDllWitchWinmd = new List<string>();
		managedDllWitchWinmd.AddRange(managedDlls);
		managedDllWitchWinmd.AddRange(winmdFiles);

		CreateRegistryTxtFile(managedDllWitchWinmd.ToArray(), explicitManagedList, stagingArea, "Data/managedAssemblies.txt");
		// nativePlugins.txt is written only when native libraries exist; managedAssemblies.txt is
		// skipped inside CreateRegistryTxtFile if every name is excluded.
		if (nativeDlls.Length > 0)
			CreateRegistryTxtFile(nativeDlls, null, stagingArea, "Data/nativePlugins.txt");

		// Entries are compared by the whole path string exactly as GetFiles returned it.
		winmdFiles = winmdFiles.Where(winmdFile => winmdFile != "Temp/StagingArea\\WinRTLegacyNative.winmd").ToArray(); //WinRTLegacyNative should not be added to Plugins reference

		// Create Visual Studio project
		CreateVsSolution(productName, companyName, productGUID, sourceBuild, installPath, playerPackage, stagingArea, managedDlls, nativeDlls, winmdFiles);
	}

	/// <summary>
	/// InstallPlugins fills a Plugins folder under Data/Managed; its files are moved one level up,
	/// replacing same-named files, and the emptied folder is removed with a non-recursive
	/// Directory.Delete, which throws if subfolders remain.
	/// </summary>
	private static void CopyPlugins(string stagingAreaDataManaged, BuildTarget target)
	{
		// All plugins to be copied to Data/Plugins folder
		// Move this folder to stagingArea/Data/Managed
		string tempPluginsFolder = Utility.CombinePath(stagingAreaDataManaged, "Plugins");

		PostprocessBuildPlayer.InstallPlugins(tempPluginsFolder, target);

		if (Directory.Exists(tempPluginsFolder))
		{
			// Move files to Data/Managed
			foreach (var pluginFile in Directory.GetFiles(tempPluginsFolder))
			{
				string destPath = Path.Combine(stagingAreaDataManaged, Path.GetFileName(pluginFile));

				Console.WriteLine("[PostProcess] Move plugin: " + pluginFile + " -> " + destPath);

				// When a .dll replaces an existing one, the .mdb and .pdb beside the old copy are
				// deleted too; File.Delete does nothing for a missing file.
				if (File.Exists(destPath))
				{
					File.Delete(destPath);

					if (string.Equals(Path.GetExtension(pluginFile), ".dll", StringComparison.InvariantCultureIgnoreCase))
					{
						File.Delete(Path.ChangeExtension(destPath, ".mdb"));
						File.Delete(Path.ChangeExtension(destPath, ".pdb"));
					}
				}

				File.Move(pluginFile, destPath);
			}

			Directory.Delete(tempPluginsFolder);
		}
	}

	/// <summary>
	/// Each managed .dll in Data/Managed is rewritten in place by RunSerializationWeaver; native
	/// libraries, WinRTLegacy.dll and names in PlayerSettings.WP8.unprocessedPlugins
	/// (case-insensitive) are left alone, and the shared temp folder is removed afterwards.
	/// </summary>
	private static void PreprocessAssemblies(string stagingAreaDataManaged, string stagingArea, string playerPackage)
	{
		string tempFolder = Utility.CombinePath(stagingArea, "TempSerializationWeaver");
		string unityEngine = Utility.CombinePath(stagingAreaDataManaged, "UnityEngine.dll");

		var unprocessedPlugins = PlayerSettings.WP8.unprocessedPlugins;
		foreach (var file in Directory.GetFiles(stagingAreaDataManaged, "*.dll"))
		{
			var fileName = Path.GetFileName(file);
			if (!InternalEditorUtility.DetectDotNetDll(file) || string.Equals(fileName, "WinRTLegacy.dll", StringComparison.InvariantCultureIgnoreCase))
				continue;	// Is not .Net dll

			if (unprocessedPlugins.Any(p => string.Equals(p, fileName, StringComparison.InvariantCultureIgnoreCase)))
				continue; //Plugin is in the unprocessed list

			RunSerializationWeaver(playerPackage, tempFolder, file, unityEngine);
		}

		if (System.IO.Directory.Exists(tempFolder))
			System.IO.Directory.Delete(tempFolder, true);
	}

	/// <summary>
	/// All files go to a single converter run, with the command line growing by one quoted path per
	/// file not listed in unprocessedPlugins.
	/// </summary>
	private static void ConvertAssemblies(IEnumerable<string> files, string stagingArea, string playerPackage)
	{
		string converterPath = Utility.CombinePath(playerPackage, "Tools/AssemblyConverter.exe");
		string arguments = "-platform=wp80";
		var unprocessedPlugins = PlayerSettings.WP8.unprocessedPlugins;
		foreach (var file in files)
		{
			var fileName = Path.GetFileName(file);
			if (unprocessedPlugins.Any(p => string.Equals(p, fileName, StringComparison.InvariantCultureIgnoreCase)))
				continue; //Plugin is in the unprocessed list

			arguments += " \"" + file + '"';
		}

		string output;
		// A nonzero exit throws; a zero exit that still prints output logs it as an error without
		// stopping the build.
		int returnValue = Utility.RunAndWait(converterPath, arguments, out output);
		if (returnValue != 0)
			throw new Exception(string.Format("Failed to run assembly converter with command line {0}.\n{1}", arguments, output));

		//whatever returns converter it is an error
		if (!string.IsNullOrEmpty(output))
			Debug.LogError(output);
	}

	/// <summary>
	/// Copies everything in Data/Managed into the staging root and then deletes Data/Managed, so
	/// later steps find assemblies only at the root.
	/// </summary>
	private static void MoveDataManagedToRoot(string stagingAreaDataManaged, string stagingArea)
	{
		if (Directory.Exists(stagingAreaDataManaged))
		{
			FileUtil.CopyDirectoryRecursive(stagingAreaDataManaged, stagingArea);
			Directory.Delete(stagingAreaDataManaged, true);
		}
	}

	private static void CopyStreamingAssets(string stagingArea)
	{
		const string streamingAssetsFolder = "Assets/StreamingAssets";

		// The source path is relative, so it resolves against the process's current directory.
		if (Directory.Exists(streamingAssetsFolder))
		{
			FileUtil.CopyDirectoryRecursiveForPostprocess(streamingAssetsFolder, Utility.CombinePath(stagingArea, "Data/StreamingAssets"), true);
		}
	}

	private static void MakeManagedAssembliesWp8Compatible( string[] dllFiles, string[] winmdFiles, string stagingArea, string playerPackage)
	{
		string frameworkPath = GetReferenceAssembliesPath();
		string platformPath = GetPlatformAssemblyPath();

		// Both SDK checks run before any file is processed, so a missing SDK fails the build
		// without partially rewriting assemblies.
		if (!Directory.Exists(frameworkPath))
			throw new Exception("Framework reference assemblies were not found at \"" + frameworkPath + "\". Is Windows Phone SDK 8.0 installed?");

		if (!File.Exists(platformPath))
			throw new Exception("Windows.winmd metadata file were not found at \"" + platformPath + "\". Is Windows Phone SDK 8.0 installed?");

		// frameworkPath becomes a comma-separated search list: SDK reference assemblies, then SDK
		// additional libraries, then the player's ARM master folder.
		frameworkPath = frameworkPath + "," + GetAdditionalAssemblyPath();

		frameworkPath = frameworkPath + "," + Utility.CombinePath(playerPackage, "Players/ARM/master");
		
		string refRewriterPath = Utility.CombinePath(playerPackage, "Tools/WP8Verify.exe");
		string winRTLegacyPath = Utility.CombinePath(stagingArea, "WinRTLegacy.dll");
		string winmdAssemblies = MakeWinmdAssembliesString(winmdFiles);

		var unprocessedPlugins = PlayerSettings.WP8.unprocessedPlugins;

		foreach (var file in dllFiles)
		{
			var fileName = Path.GetFileName(file);
			if (string.Equals(fileName, "WinRTLegacy.dll", StringComparison.InvariantCultureIgnoreCase) || !InternalEditorUtility.DetectDotNetDll(file))
				continue; //Is not .Net dll or it is WP8 library

			if (unprocessedPlugins.Any(p => string.Equals(p, fileName, StringComparison.InvariantCultureIgnoreCase)))
				continue; //Plugin is in the unprocessed list

			// The rewriter's error is held until WP8Verify has checked the same file, so its
			// warnings are logged before the exception is thrown.
			string error = RewriteReferencesForAssembly(playerPackage, file, frameworkPath, platformPath, winRTLegacyPath, winmdAssemblies);

			string output;
			int returnCode = Utility.RunAndWait(refRewriterPath, file, out output);
			// WP8Verify output is logged line by line only when it exits with 0; a nonzero exit is
			// ignored.
			if (returnCode == 0 && !string.IsNullOrEmpty(output))
			{
				var lines = output.Split(new []{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
				foreach (var line in lines)
					Debug.LogWarning(line);
			}
			if (error != null)
				throw new Exception(error);
		}
	}

	/// <summary>
	/// Joins base names without extensions; example: C:\a\Foo.winmd and C:\b\Bar.winmd give
	/// "Foo,Bar".
	/// </summary>
	private static string MakeWinmdAssembliesString(string[] winmdFiles)
	{
		var list = new List<string>();

		foreach (var winmdFile in winmdFiles)
		{
			list.Add(Path.GetFileNameWithoutExtension(winmdFile));
		}

		return string.Join(",", list.ToArray());
	}

	/// <summary>
	/// Returns null on success, a formatted message when rrw exits nonzero, and rrw's own text when
	/// it exits 0 but prints anything, so any printed output counts as failure to the caller.
	/// </summary>
	private static string RewriteReferencesForAssembly(string playerPackage, string targetPath, string frameworkPath, string platformPath, string winRTLegacyPath, string winmdAssemblies)
	{
		Console.WriteLine("[PostProcess] rrw: " + targetPath);

		string exePath = Utility.CombinePath(playerPackage, "Tools/rrw/rrw.exe");
		string arguments = string.Format("--target=\"{0}\" --framework=\"{1}\" --platform=\"{2}\" --support=\"{3}\" --supportpartialns=Unity.Partial --winmdrefs=\"{4}\" --system=System --dbg=pdb --alt=System.Net;System.Net.Sockets,System.Net;System.Xml.Serialization;System.ComponentModel,System.Windows;System.Threading,mscorlib",
						targetPath, frameworkPath, platformPath, winRTLegacyPath, winmdAssemblies);

		string output;
		int returnCode = Utility.RunAndWait(exePath, arguments, out output);
		if (returnCode != 0)
			return string.Format("Failed to run reference rewriter with command \"{0}\". [{1}]\n{2}", arguments, targetPath, output);

		if (!string.IsNullOrEmpty(output))
			return output;

		return null;
	}

	/// <summary>
	/// UnityEngine.dll and WinRTLegacy.dll count as managed without probing; every other file is
	/// classified by DetectDotNetDll, and input order is kept in both lists.
	/// </summary>
	private static void CreateDllLists(string[] dllFiles, string stagingArea, out string[] managedDlls, out string[] nativeDlls)
	{
		List<string> managedAssemblies = new List<string>();
		List<string> nativeAssemblies = new List<string>();

		foreach (string dll in dllFiles)
		{
			string dllNameOnly = Path.GetFileName(dll);

			if (dllNameOnly == "UnityEngine.dll" || dllNameOnly == "WinRTLegacy.dll")
			{
				managedAssemblies.Add(dll);
			}
			else if (InternalEditorUtility.DetectDotNetDll(dll))
			{
				managedAssemblies.Add(dll);
			}
			else
			{
				nativeAssemblies.Add(dll);
			}
		}

		managedDlls = managedAssemblies.ToArray();
		nativeDlls = nativeAssemblies.ToArray();
	}

	/// <summary>
	/// Writes one bare file name per line, skipping names found in exceptions by exact,
	/// case-sensitive match; no file is written when nothing remains.
	/// </summary>
	private static void CreateRegistryTxtFile(string[] files, string[] exceptions, string stagingArea, string txtFileName)
	{
		StringBuilder fileListing = new StringBuilder();
		foreach (string file in files)
		{
			string fileName = Path.GetFileName(file);
			if (exceptions != null && Array.IndexOf(exceptions, fileName) >= 0)
				continue;
			fileListing.AppendLine(Path.GetFileName(file));
		}

		if (fileListing.Length > 0)
			File.WriteAllText(Utility.CombinePath(stagingArea, txtFileName), fileListing.ToString());
	}

	/// <summary>
	/// A normal build mirrors the player binaries into installPath/Players and writes the solution
	/// to installPath; a source build replaces installPath with playerPackage/SourceBuild/vsName
	/// and copies no players.
	/// </summary>
	private static void CreateVsSolution(string productName, string companyName, System.Guid productGUID, bool sourceBuild, string installPath, string playerPackage, string stagingArea, string[] managedDlls, string[] nativeDlls, string[] winmdFiles)
	{
		var packageName = Utility.GetDefaultPackageName(productName);
		var vsName = Utility.GetVsName(packageName);

		if (!sourceBuild)
		{
			CreateDirectoryIfMissing(installPath);
			ReplaceDirectoyEx(Utility.CombinePath(playerPackage, "Players"), Utility.CombinePath(installPath, "Players"));
		}
		else
		{
			installPath = Utility.CombinePath(playerPackage, Utility.CombinePath("SourceBuild", vsName));
			CreateDirectoryIfMissing(installPath);
		}

		VsSolutionUtility.CreateSolution(playerPackage, stagingArea, installPath, vsName, packageName, productName, companyName,
			productGUID, null, sourceBuild, managedDlls, nativeDlls, winmdFiles);
	}

	/// <summary>
	/// The weaver writes its output into tempFolder under the same file name; that file then
	/// replaces the original, so the staging assembly is changed in place.
	/// </summary>
	private static void RunSerializationWeaver( string playerPackage, string tempFolder, string assemblyPath, string unityEnginePath)
	{
		CreateDirectoryIfMissing(tempFolder);

		string exePath = Utility.CombinePath( playerPackage, "Tools/SerializationWeaver/SerializationWeaver.exe");
		string arguments = string.Format("\"{0}\" -pdb -verbose -unity-engine={1} \"{2}\"", assemblyPath, unityEnginePath, tempFolder);
		string output;
		int returnCode = Utility.RunAndWait(exePath, arguments, out output);
		if (returnCode != 0)
			throw new Exception(string.Format("Failed to run serialization weaver with command line {2}.[{0}]\n{1}", assemblyPath, output, arguments));

		// Move the assembly back from the temp folder
		string movedAssemblyPath = Utility.CombinePath(tempFolder, Path.GetFileName(assemblyPath));
		System.IO.File.Delete(assemblyPath);
		System.IO.File.Move(movedAssemblyPath, assemblyPath);

		// Replace the old debug symbols with the ones written by the weaver.
		string pdbFilePath = Path.ChangeExtension(assemblyPath, ".pdb");
		if (File.Exists(pdbFilePath))
			File.Delete(pdbFilePath);

		// Here .mdb is appended to the full name, e.g. Foo.dll.mdb, unlike the Foo.mdb form that
		// ChangeExtension gives elsewhere.
		string mdbFilePath = assemblyPath + ".mdb";
		if (File.Exists(mdbFilePath))
			File.Delete(mdbFilePath);

		string movedFilePath = Path.ChangeExtension(movedAssemblyPath, ".pdb");
		if (File.Exists(movedFilePath))
			System.IO.File.Move(movedFilePath, pdbFilePath);

	}
}
