/*
 * Lays out the Visual Studio project folder from the staging area and writes the solution through
 * VsSolution and VsProject.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal static class VsSolutionUtility
{
	/// <summary>
	/// The staging area becomes the project folder installPath/vsName; managed assemblies and .winmd files
	/// are referenced by name, native libraries and the given content are copied to output, and the
	/// player's libraries are referenced per configuration from the Players folder.
	/// </summary>
	public static void CreateSolution(string playerPackage, string stagingArea, string installPath, string vsName, string packageName,
		string productName, string companyName, Guid productGUID, IEnumerable<string> content, bool sourceBuild,
		string[] managedDlls, string[] nativeDlls, string[] winmdFiles)
	{
		string projectPath = Utility.CombinePath(installPath, vsName);
		UnityEditor.FileUtil.CopyDirectoryRecursiveForPostprocess(stagingArea, projectPath, true);

		List<string> references = new List<string>();
		foreach (string file in managedDlls)
			references.Add(Path.GetFileName(file));
		foreach (string file in winmdFiles)
			references.Add(Path.GetFileName(file));

		string players = Utility.CombinePath(playerPackage, "Players/ARM/master");
		if (Directory.Exists(players))
		{
			foreach (string file in Directory.GetFiles(players, "*.winmd"))
				references.Add(@"..\Players\$(Platform)\$(Configuration)\" + Path.GetFileName(file));
		}

		List<string> projectContent = new List<string>();
		if (content != null)
			projectContent.AddRange(content);
		foreach (string file in nativeDlls)
			projectContent.Add(Path.GetFileName(file));

		VsSolution solution = new VsSolution(productGUID, vsName, sourceBuild, references, projectContent);
		solution.Save(installPath);
	}
}
