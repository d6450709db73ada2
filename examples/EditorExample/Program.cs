/*
 * Does the editor's part for the WP8 extension: creates the module by name as the editor does,
 * asks it for the postprocessor and runs PostProcess, FindPluginFilesToCopy and LaunchPlayer.
 * Usage: EditorExample <stagingArea> <playerPackage> <installPath> <pluginFolder>
 */
using System;
using UnityEditor;
using UnityEditor.Modules;

static class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 4)
		{
			Console.WriteLine("Usage: EditorExample <stagingArea> <playerPackage> <installPath> <pluginFolder>");
			// Exit code 2 marks wrong usage; nothing has been loaded or written yet.
			return 2;
		}

		// The assembly-qualified name makes the runtime load WP8EditorExtensions. With
		// throwOnError true, a missing assembly or type throws instead of giving null.
		Type type = Type.GetType("UnityEditor.WP8.TargetExtension, WP8EditorExtensions", true);
		// Passing true lets CreateInstance use a non-public parameterless constructor.
		IPlatformSupportModule module = (IPlatformSupportModule)Activator.CreateInstance(type, true);
		Console.WriteLine("Module {0} ({1})", module.TargetName, module.JamTarget);
		IBuildPostprocessor postprocessor = module.CreateBuildPostprocessor();

		BuildPostProcessArgs postProcessArgs = new BuildPostProcessArgs();
		postProcessArgs.target = BuildTarget.WP8Player;
		postProcessArgs.stagingArea = args[0];
		postProcessArgs.playerPackage = args[1];
		postProcessArgs.installPath = args[2];
		postProcessArgs.companyName = "Example Company";
		postProcessArgs.productName = "Example Game";
		// A new GUID each run, so repeated runs never give the postprocessor the same product
		// GUID.
		postProcessArgs.productGUID = Guid.NewGuid();
		postprocessor.PostProcess(postProcessArgs);
		Console.WriteLine("PostProcess wrote the solution to {0}", args[2]);

		bool shouldRetainStructure;
		foreach (string file in postprocessor.FindPluginFilesToCopy(args[3], out shouldRetainStructure))
			Console.WriteLine("Plugin file: {0}", file);

		BuildLaunchPlayerArgs launchArgs = new BuildLaunchPlayerArgs();
		launchArgs.target = BuildTarget.WP8Player;
		launchArgs.playerPackage = args[1];
		launchArgs.installPath = args[2];
		// Kept equal to the product name PostProcess was given.
		launchArgs.productName = postProcessArgs.productName;
		postprocessor.LaunchPlayer(launchArgs);
		Console.WriteLine("LaunchPlayer deployed the player");
		return 0;
	}
}
