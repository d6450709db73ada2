/*
 * Drives the WP8 editor extension on disk. BuildFolders lays out a temporary staging area and sets
 * environment variables for the SDK, framework and phone folders. The tests then run
 * BuildPostprocessor's PostProcess, its plugin search and LaunchPlayer against that layout.
 * PostProcess writes the solution and project that LaunchPlayer later builds and deploys, so the
 * calls must come in that order. The fixture changes process-wide environment variables and a
 * shared SDK folder, so parallel test runs are turned off for the assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEditor;
using UnityEditor.Modules;
using UnityEditor.WP8;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.WP8
{
	/// <summary>
	/// Builds a staging area and plugin folder in a temporary folder beside the player package that the
	/// tools stand-in lays out, with the settings pointing at the stand-in SDK, framework and phone.
	/// </summary>
	public sealed class BuildFolders : IDisposable
	{
		/// <summary>
		/// The tools output is found relative to the test binaries and uses the name of the folder
		/// above their own, so both share one build configuration.
		/// </summary>
		public static readonly string Tools = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..",
			"stubs", "PlayerTools", "bin", new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net10.0"));
		/// <summary>
		/// Unlike Root, this folder is fixed and shared by every instance, and Dispose does not
		/// delete it.
		/// </summary>
		public static readonly string Sdk = Path.Combine(Path.GetTempPath(), "wp8-test-sdk");
		/// <summary>
		/// PostProcess checks that this file exists. One test deletes it to make that check fail.
		/// </summary>
		public static readonly string Winmd = Path.Combine(Sdk, @"Windows MetaData\Windows.winmd");

		/// <summary>
		/// Each instance gets its own root from a new GUID, so folders from separate instances
		/// never overlap.
		/// </summary>
		public readonly string Root = Path.Combine(Path.GetTempPath(), "wp8-test-" + Guid.NewGuid().ToString("N"));
		public string Staging { get { return Path.Combine(Root, "staging"); } }
		public string Install { get { return Path.Combine(Root, "install"); } }
		public string Phone { get { return Path.Combine(Root, "phone"); } }
		public string Package { get { return Path.Combine(Tools, "package"); } }

		public BuildFolders()
		{
			Directory.CreateDirectory(Sdk);
			File.WriteAllText(Winmd, "sdk");
			Directory.CreateDirectory(Path.Combine(Staging, "Data", "Managed"));
			// A real managed assembly is copied in as Assembly-CSharp.dll, while native.dll is
			// plain text. This gives the postprocessor one managed file and one non-managed file
			// to tell apart.
			File.Copy(Path.Combine(Tools, "PlayerTools.dll"), Path.Combine(Staging, "Data", "Managed", "Assembly-CSharp.dll"));
			File.WriteAllText(Path.Combine(Staging, "Data", "Managed", "native.dll"), "native");
			// These variables are process-wide and stay set after the instance is disposed. Each
			// new instance sets them again.
			Environment.SetEnvironmentVariable("WP8_SDK_ROOT", Sdk);
			Environment.SetEnvironmentVariable("WP8_FRAMEWORK_PATH", Path.Combine(Tools, "framework"));
			Environment.SetEnvironmentVariable("WP8_PHONE_DIR", Phone);
		}

		public BuildPostProcessArgs PostProcessArgs(BuildTarget target)
		{
			BuildPostProcessArgs args = new BuildPostProcessArgs();
			args.target = target;
			args.stagingArea = Staging;
			args.playerPackage = Package;
			args.installPath = Install;
			args.companyName = "Company";
			args.productName = "My Game";
			// This GUID shows up upper-cased in the solution file.
			args.productGUID = new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
			return args;
		}

		public BuildLaunchPlayerArgs LaunchArgs(BuildTarget target)
		{
			BuildLaunchPlayerArgs args = new BuildLaunchPlayerArgs();
			args.target = target;
			args.playerPackage = Package;
			args.installPath = Install;
			args.productName = "My Game";
			return args;
		}

		public void Dispose()
		{
			// Only the root is removed. The shared SDK folder and the environment variables stay.
			Directory.Delete(Root, true);
		}
	}

	public class EditorExtensionTests
	{
		[Fact]
		public void EditorCreatesModuleAndItsPostprocessor()
		{
			// The type is found by its assembly-qualified name and created with nonPublic set to
			// true, so a non-public constructor is also accepted.
			IPlatformSupportModule module = (IPlatformSupportModule)Activator.CreateInstance(
				Type.GetType("UnityEditor.WP8.TargetExtension, WP8EditorExtensions"), true);

			Assert.Equal("WP8", module.TargetName);
			Assert.Equal("WP8EditorExtensions", module.JamTarget);
			Assert.IsType<BuildPostprocessor>(module.CreateBuildPostprocessor());
		}

		[Fact]
		public void PostProcessWritesSolutionAndProject()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				// The product name "My Game" becomes MyGame, with the space dropped, in the
				// solution, project and folder names.
				new BuildPostprocessor().PostProcess(folders.PostProcessArgs(BuildTarget.WP8Player));

				string solution = File.ReadAllText(Path.Combine(folders.Install, "MyGame.sln"));
				Assert.Contains(@"""MyGame"", ""MyGame\MyGame.csproj"", ""{3F2504E0-4F89-11D3-9A0C-0305E82C3301}""", solution);
				// Whitespace between tags is collapsed so the checks do not depend on how the
				// project file is indented.
				string project = Regex.Replace(File.ReadAllText(Path.Combine(folders.Install, "MyGame", "MyGame.csproj")), @">\s+<", "><");
				Assert.Contains("<AssemblyName>MyGame</AssemblyName>", project);
				Assert.Contains(@"<Reference Include=""Assembly-CSharp""><HintPath>Assembly-CSharp.dll</HintPath>", project);
				Assert.Contains(@"<HintPath>..\Players\$(Platform)\$(Configuration)\UnityPlayer.winmd</HintPath>", project);
				Assert.Contains(@"<Content Include=""native.dll""", project);
				Assert.True(File.Exists(Path.Combine(folders.Install, "MyGame", "MyGame.csproj.user")));
				// Player files are laid out by platform and configuration under Players, which the
				// project's HintPath points at through $(Platform) and $(Configuration).
				Assert.True(File.Exists(Path.Combine(folders.Install, "Players", "ARM", "master", "UnityPlayer.winmd")));
				// The engine's own assemblies are left out of the managed list, and the native library is told apart.
				Assert.Equal("Assembly-CSharp.dll", File.ReadAllText(Path.Combine(folders.Staging, "Data", "managedAssemblies.txt")).Trim());
				Assert.Equal("native.dll", File.ReadAllText(Path.Combine(folders.Staging, "Data", "nativePlugins.txt")).Trim());
			}
		}

		[Fact]
		public void PluginFilesTakeWp8OverridesWithTheirOwnSymbols()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				string plugins = Path.Combine(folders.Root, "Plugins");
				Directory.CreateDirectory(Path.Combine(plugins, "WP8"));
				// Foo exists both at the top level and under WP8, while Bar exists only at the top
				// level.
				foreach (string file in new[] { "Foo.dll", "Foo.pdb", "Bar.dll", "Bar.mdb", "WP8/Foo.dll", "WP8/Foo.winmd" })
					File.WriteAllText(Path.Combine(plugins, file), file);

				bool retain;
				string[] files = new BuildPostprocessor().FindPluginFilesToCopy(plugins, out retain);

				Assert.False(retain);
				// The WP8 copy of Foo and its winmd replace the top-level Foo, whose pdb is
				// dropped too, while Bar keeps its mdb. Paths are made relative, given forward
				// slashes and sorted before the comparison.
				Assert.Equal(new[] { "Bar.dll", "Bar.mdb", "WP8/Foo.dll", "WP8/Foo.winmd" },
					Array.ConvertAll(files, f => Path.GetRelativePath(plugins, f).Replace('\\', '/')).OrderBy(f => f));
				// A folder that does not exist gives an empty list, not an error.
				Assert.Empty(new BuildPostprocessor().FindPluginFilesToCopy(Path.Combine(plugins, "missing"), out retain));
			}
		}

		[Fact]
		public void LaunchPlayerBuildsAndDeploysTheXap()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				BuildPostprocessor postprocessor = new BuildPostprocessor();
				postprocessor.PostProcess(folders.PostProcessArgs(BuildTarget.WP8Player));
				postprocessor.LaunchPlayer(folders.LaunchArgs(BuildTarget.WP8Player));

				// The deployed package name joins the product name with Master and ARM.
				Assert.True(File.Exists(Path.Combine(folders.Phone, "MyGame_Master_ARM.xap")));
			}
		}

		[Fact]
		public void WrongBuildTargetIsRefused()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				BuildPostprocessor postprocessor = new BuildPostprocessor();
				// Both calls refuse any target other than WP8Player with an ArgumentException that
				// names the target parameter.
				Assert.Equal("target", Assert.Throws<ArgumentException>(() => postprocessor.LaunchPlayer(folders.LaunchArgs(BuildTarget.StandaloneWindows))).ParamName);
				Assert.Equal("target", Assert.Throws<ArgumentException>(() => postprocessor.PostProcess(folders.PostProcessArgs(BuildTarget.StandaloneWindows))).ParamName);
			}
		}

		[Fact]
		public void FailingStepsStopTheBuildWithTheirReason()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				BuildPostprocessor postprocessor = new BuildPostprocessor();
				// No solution yet: MSBuild fails.
				Assert.StartsWith("Failed to build Visual Studio project.", Assert.Throws<Exception>(() => postprocessor.LaunchPlayer(folders.LaunchArgs(BuildTarget.WP8Player))).Message);

				// Removing the SDK metadata file makes PostProcess fail with the SDK message. The
				// file is written back because later tests share the SDK folder.
				File.Delete(BuildFolders.Winmd);
				Assert.EndsWith("Is Windows Phone SDK 8.0 installed?", Assert.Throws<Exception>(() => postprocessor.PostProcess(folders.PostProcessArgs(BuildTarget.WP8Player))).Message);
				File.WriteAllText(BuildFolders.Winmd, "sdk");
			}
		}

		[Fact]
		public void RunnerExitCodesBecomeDeviceMessages()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				BuildPostprocessor postprocessor = new BuildPostprocessor();
				postprocessor.PostProcess(folders.PostProcessArgs(BuildTarget.WP8Player));
				// Clearing the phone folder variable makes the runner fail, and LaunchPlayer turns
				// its exit code into this device message.
				Environment.SetEnvironmentVariable("WP8_PHONE_DIR", null);
				Assert.Equal("Deployment failed because no Windows Phone 8 device is connected.",
					Assert.Throws<Exception>(() => postprocessor.LaunchPlayer(folders.LaunchArgs(BuildTarget.WP8Player))).Message);
			}
		}
	}
}
