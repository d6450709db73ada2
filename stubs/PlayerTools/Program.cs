/*
 * Stand-in for the player package's Windows tools (SerializationWeaver.exe, AssemblyConverter.exe,
 * WP8Verify.exe, rrw.exe) and for MSBuild.exe. One program answers under each name it is copied to:
 * it checks its input files, does the file work its caller expects and exits 0, or prints why and
 * exits 1 when an input is missing.
 */
using System;
using System.IO;
using System.IO.Compression;

static class Program
{
	static string HostPath(string path)
	{
		return path.Trim('"').Replace('\\', Path.DirectorySeparatorChar);
	}

	static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 1;
	}

	static int Main(string[] args)
	{
		string tool = Path.GetFileNameWithoutExtension(Environment.ProcessPath);
		switch (tool)
		{
			case "SerializationWeaver":
			{
				// "assembly" -pdb -verbose -unity-engine=path "outputFolder": the woven copy goes to the folder.
				string assembly = HostPath(args[0]);
				string folder = HostPath(args[args.Length - 1]);
				if (!File.Exists(assembly))
					return Fail("Assembly not found: " + assembly);
				File.Copy(assembly, Path.Combine(folder, Path.GetFileName(assembly)), true);
				string pdb = Path.ChangeExtension(assembly, ".pdb");
				if (File.Exists(pdb))
					File.Copy(pdb, Path.Combine(folder, Path.GetFileName(pdb)), true);
				return 0;
			}
			case "AssemblyConverter":
				// -platform=wp80 "file"...: the files are converted in place; a silent run is a good one.
				for (int i = 1; i < args.Length; i++)
				{
					if (!File.Exists(HostPath(args[i])))
						return Fail("File not found: " + args[i]);
				}
				return 0;
			case "WP8Verify":
				return File.Exists(HostPath(string.Join(" ", args))) ? 0 : Fail("File not found: " + string.Join(" ", args));
			case "rrw":
				foreach (string arg in args)
				{
					if (arg.StartsWith("--target=") && !File.Exists(HostPath(arg.Substring(9))))
						return Fail("Target not found: " + arg.Substring(9));
				}
				return 0;
			case "MSBuild":
			{
				// "dir\Name.sln" /p:Configuration=C /p:Platform=P: writes dir\Name\Bin\P\C\Name_C_P.xap.
				string solution = HostPath(args[0]);
				if (!File.Exists(solution))
					return Fail("Solution not found: " + solution);
				string configuration = null, platform = null;
				foreach (string arg in args)
				{
					if (arg.StartsWith("/p:Configuration="))
						configuration = arg.Substring(17);
					else if (arg.StartsWith("/p:Platform="))
						platform = arg.Substring(12);
				}
				string name = Path.GetFileNameWithoutExtension(solution);
				string projectFolder = Path.Combine(Path.GetDirectoryName(solution), name);
				string project = Path.Combine(projectFolder, name + ".csproj");
				if (!File.Exists(project))
					return Fail("Project not found: " + project);
				string output = Path.Combine(projectFolder, "Bin", platform, configuration);
				Directory.CreateDirectory(output);
				string xap = Path.Combine(output, string.Format("{0}_{1}_{2}.xap", name, configuration, platform));
				File.Delete(xap);
				using (ZipArchive archive = ZipFile.Open(xap, ZipArchiveMode.Create))
					archive.CreateEntryFromFile(project, Path.GetFileName(project));
				Console.WriteLine(name + " -> " + xap);
				return 0;
			}
			default:
				return Fail("Unknown tool " + tool);
		}
	}
}
