/*
 * Runs the WP8PlayerRunner executable from the tools package as its own process and checks its
 * exit code, its output, and the file it places in the phone folder that BuildFolders names.
 */
using System;
using System.IO;
using Tests.WP8;
using Xunit;

namespace Tests.Runner
{
	public class RunnerTests
	{
		static readonly string Runner = Path.Combine(BuildFolders.Tools, "package", "Tools", "WP8PlayerRunner.exe");

		[Fact]
		public void RunnerDeploysTheXapToThePhone()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				string xap = Path.Combine(folders.Root, "Game_Master_ARM.xap");
				File.WriteAllText(xap, "xap");
				string output;
				// The package path is quoted so a temporary path with spaces stays one argument.
				// Exit code 0 means the package was started.
				Assert.Equal(0, Utility.RunAndWait(Runner, "\"" + xap + "\"", out output));
				Assert.Equal("xap", File.ReadAllText(Path.Combine(folders.Phone, "Game_Master_ARM.xap")));
				Assert.Contains("Phone: started Game_Master_ARM.xap", output);
			}
		}

		[Fact]
		public void MissingXapOrArgumentFailsWithReason()
		{
			using (BuildFolders folders = new BuildFolders())
			{
				string output;
				// Exit code 3 covers both a package that does not exist and a call with no
				// argument at all.
				Assert.Equal(3, Utility.RunAndWait(Runner, "\"" + Path.Combine(folders.Root, "none.xap") + "\"", out output));
				Assert.Contains("Package not found: ", output);
				Assert.Equal(3, Utility.RunAndWait(Runner, "", out output));
				Assert.Contains("Usage: WP8PlayerRunner", output);
			}
		}
	}
}
