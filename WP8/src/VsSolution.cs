using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using UnityEditor;

internal class VsSolution
{
	private readonly VsProject project;

	public VsSolution(Guid guid, string name, bool sourceBuild, IEnumerable<string> references, IEnumerable<string> content)
	{
		this.project = new VsProject(guid, name, sourceBuild, references, content);
	}

	public VsProject Project
	{
		get { return project; }
	}

	public void Save(string directoryName)
	{
		if (!Directory.Exists(directoryName))
			Directory.CreateDirectory(directoryName);

		string fileName = Path.Combine(directoryName, project.Name + ".sln");
		if (!File.Exists(fileName))
			SaveSolution(fileName);

		string projectDirectoryName = Path.Combine(directoryName, project.Name);
		if (!Directory.Exists(projectDirectoryName))
			Directory.CreateDirectory(projectDirectoryName);

		string projectFileName = Path.Combine(projectDirectoryName, project.Name + ".csproj");
		project.Save(projectFileName);
	}

	private void SaveSolution(string fileName)
	{
		using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
		{
			string unityEngineGuidString = project.GuidString;
			string wp8SupportGuidString = null;

			writer.Write(@"
Microsoft Visual Studio Solution File, Format Version 12.00
# Visual Studio 2012" +
			string.Format(@"
Project(""{{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}}"") = ""{0}"", ""{0}\{0}.csproj"", ""{1}""", project.Name, unityEngineGuidString)
			+ @"
EndProject");

			if (project.SourceBuild)
			{
				try
				{
					//the hardcoded path is a bit ugly, but it will work silently only in Unity main tree.
					string wp8SupportProjectPath = Path.Combine(EditorApplication.applicationContentsPath, @"..\..\..\Projects\WP8\JamGen\_workspace.vs2010_\WP8Support.vcxproj");
					wp8SupportGuidString = GetProjectGuid(wp8SupportProjectPath).ToString("B").ToUpperInvariant();
				}
				catch (Exception ex)
				{
					UnityEngine.Debug.LogWarning("Failed to get WP8Support project GUID: " + ex.Message);
					wp8SupportGuidString = Guid.Empty.ToString("B").ToUpperInvariant();
				}

				writer.Write(string.Format(@"
Project(""{{8BC9CEB8-8B4A-11D0-8D11-00A0C91BC942}}"") = ""WP8Support"", ""..\..\..\..\Projects\WP8\JamGen\_workspace.vs2010_\WP8Support.vcxproj"", ""{0}""", wp8SupportGuidString)
+ @"
EndProject");
			}

			writer.Write(@"
Global
	GlobalSection(SolutionConfigurationPlatforms) = preSolution
		Debug|ARM = Debug|ARM
		Debug|x86 = Debug|x86
		Master|ARM = Master|ARM
		Master|x86 = Master|x86
		Release|ARM = Release|ARM
		Release|x86 = Release|x86
	EndGlobalSection
	GlobalSection(ProjectConfigurationPlatforms) = postSolution
		" + unityEngineGuidString + @".Debug|ARM.ActiveCfg = Debug|ARM
		" + unityEngineGuidString + @".Debug|ARM.Build.0 = Debug|ARM
		" + unityEngineGuidString + @".Debug|ARM.Deploy.0 = Debug|ARM
		" + unityEngineGuidString + @".Debug|x86.ActiveCfg = Debug|x86
		" + unityEngineGuidString + @".Debug|x86.Build.0 = Debug|x86
		" + unityEngineGuidString + @".Debug|x86.Deploy.0 = Debug|x86
		" + unityEngineGuidString + @".Master|ARM.ActiveCfg = Master|ARM
		" + unityEngineGuidString + @".Master|ARM.Build.0 = Master|ARM
		" + unityEngineGuidString + @".Master|ARM.Deploy.0 = Master|ARM
		" + unityEngineGuidString + @".Master|x86.ActiveCfg = Master|x86
		" + unityEngineGuidString + @".Master|x86.Build.0 = Master|x86
		" + unityEngineGuidString + @".Master|x86.Deploy.0 = Master|x86
		" + unityEngineGuidString + @".Release|ARM.ActiveCfg = Release|ARM
		" + unityEngineGuidString + @".Release|ARM.Build.0 = Release|ARM
		" + unityEngineGuidString + @".Release|ARM.Deploy.0 = Release|ARM
		" + unityEngineGuidString + @".Release|x86.ActiveCfg = Release|x86
		" + unityEngineGuidString + @".Release|x86.Build.0 = Release|x86
		" + unityEngineGuidString + @".Release|x86.Deploy.0 = Release|x86"
		);

			if (project.SourceBuild)
			{
				writer.Write(@"
		" + wp8SupportGuidString + @".Debug|ARM.ActiveCfg = Debug|ARM
		" + wp8SupportGuidString + @".Debug|ARM.Build.0 = Debug|ARM
		" + wp8SupportGuidString + @".Debug|x86.ActiveCfg = Debug|Win32
		" + wp8SupportGuidString + @".Debug|x86.Build.0 = Debug|Win32
		" + wp8SupportGuidString + @".Master|ARM.ActiveCfg = Master|ARM
		" + wp8SupportGuidString + @".Master|ARM.Build.0 = Master|ARM
		" + wp8SupportGuidString + @".Master|x86.ActiveCfg = Master|Win32
		" + wp8SupportGuidString + @".Master|x86.Build.0 = Master|Win32
		" + wp8SupportGuidString + @".Release|ARM.ActiveCfg = Release|ARM
		" + wp8SupportGuidString + @".Release|ARM.Build.0 = Release|ARM
		" + wp8SupportGuidString + @".Release|x86.ActiveCfg = Release|Win32
		" + wp8SupportGuidString + @".Release|x86.Build.0 = Release|Win32"
		);
			}

			writer.Write(@"
	EndGlobalSection
	GlobalSection(SolutionProperties) = preSolution
		HideSolutionNode = FALSE
	EndGlobalSection
EndGlobal
");
		}
	}

	private static Guid GetProjectGuid(string fileName)
	{
		XmlDocument document = new XmlDocument();
		document.XmlResolver = null;
		document.Load(fileName);

		XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
		namespaceManager.AddNamespace("ns", "http://schemas.microsoft.com/developer/msbuild/2003");

		string guidString = document.SelectSingleNode(@"/ns:Project/ns:PropertyGroup[@Label='Globals']/ns:ProjectGUID/text()", namespaceManager).Value;
		return new Guid(guidString);
	}
}
