/*
 * Builds a Windows Phone 8 MSBuild project file and a matching per-user settings file as XML,
 * writing each one only when no file exists at its path. Save sorts the reference list, then, if
 * the project file is missing, creates an XmlDocument, assembles the Project element from the
 * builder methods and saves it. It then calls SaveUser for the ".user" file, which follows the
 * same create, build and save pattern. The shared document field is set only during one of these
 * builds, and every GetElement and GetAttribute overload creates its nodes through it. Name, Guid
 * and SourceBuild feed values into both files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

internal class VsProject {
    #region Namespaces

    /// <summary>
    /// Every element is created in this namespace, so the saved Project root carries it as its
    /// default xmlns, while attributes stay unqualified.
    /// </summary>
    internal const string namespaceURI = "http://schemas.microsoft.com/developer/msbuild/2003";

    #endregion

    #region Fields

    /// <summary>
    /// Reference paths; Save sorts this list in place, and GetReferences splits it into groups.
    /// </summary>
    private readonly List<string> references;
    /// <summary>
    /// Paths of extra content files, each written as a Content item that is copied to output.
    /// </summary>
    private readonly List<string> content;

    /// <summary>
    /// Set only while Save or SaveUser is building a file, and reset to null after saving; the node
    /// helpers below dereference it.
    /// </summary>
    private XmlDocument document;

    #endregion

    #region Constructors
    /// <summary>
    /// A null sequence becomes an empty list, and a non-null one is copied, so later changes to the
    /// caller's collection do not reach this object.
    /// </summary>
    public VsProject(Guid guid, string name, bool sourceBuild, IEnumerable<string> references, IEnumerable<string> content) {
        Guid = guid;
        Name = name;
        SourceBuild = sourceBuild;

        this.references = references != null ? new List<string>(references) : new List<string>();
        this.content = content != null ? new List<string>(content) : new List<string>();
    }
    #endregion

    #region Properties

    public Guid Guid { get; set; }

    public string GuidString {
        // The "B" format wraps the hyphenated digits in braces, and upper-casing then turns
        // {3f2504e0-4f89-11d3-9a0c-0305e82c3301} into {3F2504E0-4F89-11D3-9A0C-0305E82C3301}.
        get { return Guid.ToString("B").ToUpperInvariant(); }
    }

    public string Name { get; set; }

    /// <summary>
    /// When true, references whose path contains $(Configuration) are written as plain references,
    /// and the user file picks the native debugger instead of the managed one.
    /// </summary>
    public bool SourceBuild { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Appends without checking for duplicates; it only affects output if called before Save writes
    /// a new project file.
    /// </summary>
    public void AddReference(string reference) {
        references.Add(reference);
    }

    public void Save(string fileName) {
        // Orders by file name without directory or extension, so "X\Zlib.dll" comes after
        // "A\Alpha.winmd"; the list is reordered even when the project file already exists.
        references.Sort((left, right) => String.Compare(Path.GetFileNameWithoutExtension(left), Path.GetFileNameWithoutExtension(right), StringComparison.InvariantCulture));

        // An existing project file is left untouched, and then no element builder runs for it.
        if (!File.Exists(fileName)) {
            document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            document.AppendChild(GetProjectElement());
            document.Save(fileName);
            document = null;
        }

        // Runs whether or not the project file was written, so a missing settings file is still
        // created beside an existing project; for "Game.csproj" it targets "Game.csproj.user".
        SaveUser(fileName + ".user");
    }

    /// <summary>
    /// Creates an empty element in the MSBuild namespace, as used for ProjectExtensions and
    /// SupportedCultures; the overloads below add a text value, an attribute, child elements, or an
    /// attribute followed by content.
    /// </summary>
    private XmlElement GetElement(string name) {
        return document.CreateElement(name, namespaceURI);
    }

    private XmlElement GetElement(string name, string value) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        element.AppendChild(document.CreateTextNode(value));
        return element;
    }

    /// <summary>
    /// Children are appended in argument order; with none given, the element stays empty.
    /// </summary>
    private XmlElement GetElement(string name, params XmlElement[] nodes) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        foreach (XmlElement node in nodes) {
            element.AppendChild(node);
        }
        return element;
    }

    private XmlElement GetElement(string name, XmlAttribute attribute) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        element.Attributes.Append(attribute);
        return element;
    }

    private XmlElement GetElement(string name, XmlAttribute attribute, string value) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        element.Attributes.Append(attribute);
        element.AppendChild(document.CreateTextNode(value));
        return element;
    }

    /// <summary>
    /// A call with one attribute and one element resolves to this form rather than the params
    /// overload below; both give the same result.
    /// </summary>
    private XmlElement GetElement(string name, XmlAttribute attribute, XmlElement node) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        element.Attributes.Append(attribute);
        element.AppendChild(node);
        return element;
    }

    private XmlElement GetElement(string name, XmlAttribute attribute, params XmlElement[] nodes) {
        XmlElement element = document.CreateElement(name, namespaceURI);
        element.Attributes.Append(attribute);
        foreach (XmlElement node in nodes) {
            element.AppendChild(node);
        }
        return element;
    }

    /// <summary>
    /// Attributes are created without a namespace, so they are written unprefixed on the MSBuild
    /// elements.
    /// </summary>
    private XmlAttribute GetAttribute(string name, string value) {
        XmlAttribute attribute = document.CreateAttribute(name);
        attribute.Value = value;
        return attribute;
    }

    /// <summary>
    /// Child order here is the order in the file: the unconditioned defaults, the six configuration
    /// groups, the fixed item groups, the content and reference groups, the resources, and finally
    /// the two target imports.
    /// </summary>
    private XmlElement GetProjectElement() {
        XmlElement project = GetElement("Project");

        project.Attributes.Append(GetAttribute("ToolsVersion", "4.0"));
        project.Attributes.Append(GetAttribute("DefaultTargets", "Build"));

        project.AppendChild(GetDefaultPropertyGroup());
        // Each call adds a group that applies to just one Configuration|Platform pair; three
        // configurations times two platforms give six groups.
        project.AppendChild(GetPropertyGroup("Debug", "ARM"));
        project.AppendChild(GetPropertyGroup("Master", "ARM"));
        project.AppendChild(GetPropertyGroup("Release", "ARM"));
        project.AppendChild(GetPropertyGroup("Debug", "x86"));
        project.AppendChild(GetPropertyGroup("Master", "x86"));
        project.AppendChild(GetPropertyGroup("Release", "x86"));
        project.AppendChild(GetCompileItemGroup());
        project.AppendChild(GetXamlItemGroup());
        project.AppendChild(GetManifestItemGroup());
        // GetContent and GetReferences are lazy iterators, so their nodes are created here while
        // document is still set; enumerating them after the save would reach a null document.
        foreach (var node in GetContent())
        {
            project.AppendChild(node);
        }
        foreach (var node in GetReferences())
        {
            project.AppendChild(node);
        }
        project.AppendChild(GetResourcesItemGroup());

        // The paths stay as MSBuild property expressions; with WindowsPhone and v8.0 from the
        // default group, this resolves to
        // ...\Microsoft\WindowsPhone\v8.0\Microsoft.WindowsPhone.v8.0.Overrides.targets.
        project.AppendChild(GetElement("Import", GetAttribute("Project", "$(MSBuildExtensionsPath)\\Microsoft\\$(TargetFrameworkIdentifier)\\$(TargetFrameworkVersion)\\Microsoft.$(TargetFrameworkIdentifier).$(TargetFrameworkVersion).Overrides.targets")));
        project.AppendChild(GetElement("Import", GetAttribute("Project", "$(MSBuildExtensionsPath)\\Microsoft\\$(TargetFrameworkIdentifier)\\$(TargetFrameworkVersion)\\Microsoft.$(TargetFrameworkIdentifier).CSharp.targets")));

        project.AppendChild(GetElement("ProjectExtensions"));

        return project;
    }

    private XmlElement GetDefaultPropertyGroup() {
        XmlElement propertyGroup = GetElement("PropertyGroup");

        // The condition applies the value only when no configuration was given, so a plain build
        // uses Master and, from the next line, ARM.
        propertyGroup.AppendChild(GetElement("Configuration", GetAttribute("Condition", " '$(Configuration)' == '' "), "Master"));
        propertyGroup.AppendChild(GetElement("Platform", GetAttribute("Condition", " '$(Platform)' == '' "), "ARM"));
        propertyGroup.AppendChild(GetElement("ProductVersion", "10.0.20506"));
        propertyGroup.AppendChild(GetElement("SchemaVersion", "2.0"));
        propertyGroup.AppendChild(GetElement("ProjectGuid", GuidString));
        propertyGroup.AppendChild(GetElement("ProjectTypeGuids", "{C089C8C0-30E0-4E22-80C0-CE093F111A43};{fae04ec0-301f-11d3-bf4b-00c04f79efbc}"));
        propertyGroup.AppendChild(GetElement("OutputType", "Library"));
        propertyGroup.AppendChild(GetElement("AppDesignerFolder", "Properties"));
        // Name also supplies the assembly name, the XAP file name and the App entry class.
        propertyGroup.AppendChild(GetElement("RootNamespace", Name));
        propertyGroup.AppendChild(GetElement("AssemblyName", Name));
        propertyGroup.AppendChild(GetElement("TargetFrameworkIdentifier", "WindowsPhone"));
        propertyGroup.AppendChild(GetElement("TargetFrameworkVersion", "v8.0"));
        propertyGroup.AppendChild(GetElement("SilverlightVersion", "$(TargetFrameworkVersion)"));
        propertyGroup.AppendChild(GetElement("SilverlightApplication", "true"));
        propertyGroup.AppendChild(GetElement("SupportedCultures"));
        propertyGroup.AppendChild(GetElement("XapOutputs", "true"));
        propertyGroup.AppendChild(GetElement("GenerateSilverlightManifest", "true"));
        // The placeholders are left for MSBuild to expand: a Name of "Game" with the default
        // settings gives Game_Master_ARM.xap.
        propertyGroup.AppendChild(GetElement("XapFilename", String.Format("{0}_$(Configuration)_$(Platform).xap", Name)));
        propertyGroup.AppendChild(GetElement("SilverlightManifestTemplate", "Properties\\AppManifest.xml"));
        // For a Name of "Game" the entry point becomes Game.App.
        propertyGroup.AppendChild(GetElement("SilverlightAppEntry", String.Format("{0}.App", Name)));
        propertyGroup.AppendChild(GetElement("ValidateXaml", "true"));
        propertyGroup.AppendChild(GetElement("MinimumVisualStudioVersion", "11.0"));
        propertyGroup.AppendChild(GetElement("ThrowErrorsInValidation", "true"));
        propertyGroup.AppendChild(GetElement("UnityDevelopmentPlayer", "true"));

        return propertyGroup;
    }

    /// <summary>
    /// Only "Debug" counts as development; Release and Master both get pdbonly symbols,
    /// optimisation and no DEBUG constant.
    /// </summary>
    private XmlElement GetPropertyGroup(string configuration, string platform) {
        // For ("Debug", "ARM") the condition reads " '$(Configuration)|$(Platform)' == 'Debug|ARM'
        // ".
        XmlElement propertyGroup = GetElement("PropertyGroup", GetAttribute("Condition", String.Format(" '$(Configuration)|$(Platform)' == '{0}|{1}' ", configuration, platform)));

        bool development = configuration == "Debug";
        if (development) {
            propertyGroup.AppendChild(GetElement("DebugSymbols", "true"));
        }
        propertyGroup.AppendChild(GetElement("DebugType", development ? "full" : "pdbonly"));
        propertyGroup.AppendChild(GetElement("Optimize", development ? "false" : "true"));
        // The output goes to Bin\<platform>\<configuration>, for example Bin\x86\Release.
        propertyGroup.AppendChild(GetElement("OutputPath", String.Format("Bin\\{0}\\{1}", platform, configuration)));
        // Debug yields "DEBUG;TRACE;SILVERLIGHT;WINDOWS_PHONE"; the other configurations drop the
        // leading "DEBUG;".
        propertyGroup.AppendChild(GetElement("DefineConstants", String.Format("{0}TRACE;SILVERLIGHT;WINDOWS_PHONE", development ? "DEBUG;" : String.Empty)));
        propertyGroup.AppendChild(GetElement("NoStdLib", "true"));
        propertyGroup.AppendChild(GetElement("NoConfig", "true"));
        propertyGroup.AppendChild(GetElement("ErrorReport", "prompt"));
        propertyGroup.AppendChild(GetElement("WarningLevel", "4"));

        return propertyGroup;
    }

    /// <summary>
    /// Lists the fixed sources to compile; DependentUpon nests each code-behind file under its XAML
    /// or resx file.
    /// </summary>
    private XmlElement GetCompileItemGroup() {
        XmlElement itemGroup = GetElement("ItemGroup");

        itemGroup.AppendChild(GetElement("Compile", GetAttribute("Include", "App.xaml.cs"),
            GetElement("DependentUpon", "App.xaml")));
        itemGroup.AppendChild(GetElement("Compile", GetAttribute("Include", "LocalizedStrings.cs")));
        itemGroup.AppendChild(GetElement("Compile", GetAttribute("Include", "MainPage.xaml.cs"),
            GetElement("DependentUpon", "MainPage.xaml")));
        itemGroup.AppendChild(GetElement("Compile", GetAttribute("Include", "Properties\\AssemblyInfo.cs")));
        // AutoGen, DesignTime and DependentUpon tie this designer file to AppResources.resx, whose
        // EmbeddedResource item names it as LastGenOutput.
        itemGroup.AppendChild(GetElement("Compile", GetAttribute("Include", "Resources\\AppResources.Designer.cs"),
            GetElement("AutoGen", "True"),
            GetElement("DesignTime", "True"),
            GetElement("DependentUpon", "AppResources.resx")));

        return itemGroup;
    }

    /// <summary>
    /// App.xaml is the application definition and MainPage.xaml a page, and both are processed by
    /// the MSBuild:Compile generator.
    /// </summary>
    private XmlElement GetXamlItemGroup() {
        XmlElement itemGroup = GetElement("ItemGroup");

        itemGroup.AppendChild(GetElement("ApplicationDefinition", GetAttribute("Include", "App.xaml"),
            GetElement("SubType", "Designer"),
            GetElement("Generator", "MSBuild:Compile")));
        itemGroup.AppendChild(GetElement("Page", GetAttribute("Include", "MainPage.xaml"),
            GetElement("SubType", "Designer"),
            GetElement("Generator", "MSBuild:Compile")));

        return itemGroup;
    }

    private XmlElement GetManifestItemGroup() {
        XmlElement itemGroup = GetElement("ItemGroup");

        // AppManifest.xml is the template that SilverlightManifestTemplate names; both manifests
        // are kept as None items instead of Content.
        itemGroup.AppendChild(GetElement("None", GetAttribute("Include", "Properties\\AppManifest.xml")));
        itemGroup.AppendChild(GetElement("None", GetAttribute("Include", "Properties\\WMAppManifest.xml"), GetElement("SubType", "Designer")));

        return itemGroup;
    }

    /// <summary>
    /// Yields two nodes: an ItemGroup holding the caller's content files plus the fixed splash,
    /// grid, icon and tile images, then a Choose that adds the Data folder per configuration.
    /// </summary>
    private IEnumerable<XmlElement> GetContent() {
        List<XmlElement> contentElements = new List<XmlElement>();

        // Each supplied path becomes a Content item copied when newer; with an empty list the
        // fixed images remain, so the group is never empty.
        foreach (string file in content) {
            contentElements.Add(GetElement("Content", GetAttribute("Include", file),
                GetElement("CopyToOutputDirectory", "PreserveNewest")));
        }
        ////to keep consistency with the main project that is building with Unity-WP8 
        contentElements.Add(GetElement("Content", GetAttribute("Include", "SplashScreenImage.jpg")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\AlignmentGrid.png")));

        //// make sure icons/logos are only included once also, outside of Data folder
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\ApplicationIcon.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\Tiles\\FlipCycleTileLarge.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\Tiles\\FlipCycleTileMedium.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\Tiles\\FlipCycleTileSmall.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\Tiles\\IconicTileMediumLarge.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));
        contentElements.Add(GetElement("Content", GetAttribute("Include", "Assets\\Tiles\\IconicTileSmall.png"), 
            GetElement("CopyToOutputDirectory", "PreserveNewest")));

        // The params overload takes the array and appends the items in list order.
        XmlElement itemGroup = GetElement("ItemGroup", contentElements.ToArray());
        yield return itemGroup;

        XmlElement choose = GetElement("Choose");
        // Debug and Release builds pick up every file under Data, recursively.
        XmlNode when = choose.AppendChild(GetElement("When", GetAttribute("Condition", " '$(Configuration)' == 'Debug' Or '$(Configuration)' == 'Release' ")));
        when.AppendChild(GetElement("ItemGroup", new XmlElement[] {
            GetElement("Content", GetAttribute("Include", "Data\\**"),
                GetElement("CopyToOutputDirectory", "PreserveNewest"))
        }));
        XmlElement dataContent = GetElement("Content", GetAttribute("Include", "Data\\**"),
            GetElement("CopyToOutputDirectory", "PreserveNewest"));
        // Any other configuration, Master included, takes Data\** except
        // PlayerConnectionConfigFile.
        dataContent.Attributes.Append(GetAttribute("Exclude", "Data\\PlayerConnectionConfigFile"));
        choose.AppendChild(GetElement("Otherwise", new XmlElement[] {
            GetElement("ItemGroup", new XmlElement[] {
                dataContent
            })
        }));
        // Yielded second, so the Choose follows the content ItemGroup in the project.
        yield return choose;
    }

    /// <summary>
    /// Splits references into plain ones, configuration-dependent ones for Debug and Release, and
    /// their Master counterparts; a group is yielded only if it has entries.
    /// </summary>
    private IEnumerable<XmlElement> GetReferences() {
        XmlElement defaultItemGroup = GetElement("ItemGroup");
        XmlElement developmentItemGroup = GetElement("ItemGroup");
        XmlElement masterItemGroup = GetElement("ItemGroup");

        foreach (string reference in references) {
            // The file name without directory or extension becomes the Include, so
            // "Plugins\Foo.dll" gives "Foo".
            string name = Path.GetFileNameWithoutExtension(reference);

            // Outside a source build, "Plugins\$(Configuration)\Foo.dll" becomes
            // "Plugins\Release\Foo.dll" for Debug and Release, and keeps the placeholder for
            // Master, where MSBuild expands it to Plugins\Master\Foo.dll; in a source build the
            // path falls through to the checks below unchanged.
            if (!SourceBuild && reference.Contains("$(Configuration)")) {
                developmentItemGroup.AppendChild(GetElement("Reference", GetAttribute("Include", name),
                    GetElement("HintPath", reference.Replace("$(Configuration)", "Release"))));
                masterItemGroup.AppendChild(GetElement("Reference", GetAttribute("Include", name),
                    GetElement("HintPath", reference)));
            }
            else if (String.Equals(Path.GetExtension(reference), ".winmd", StringComparison.InvariantCultureIgnoreCase)) {
                // A .winmd file, matched without regard to case, is listed by its full path as an
                // _ExplicitReference with no HintPath.
                defaultItemGroup.AppendChild(GetElement("_ExplicitReference", GetAttribute("Include", reference)));
            }
            else {
                // Any other reference is listed by name, with its path as the HintPath.
                defaultItemGroup.AppendChild(GetElement("Reference", GetAttribute("Include", name),
                    GetElement("HintPath", reference)));
            }
        }

        // Empty groups are skipped, so no bare ItemGroup is written.
        if (defaultItemGroup.HasChildNodes) {
            yield return defaultItemGroup;
        }

        // The Master group gains an entry exactly when the development group does, so checking one
        // is enough.
        if (developmentItemGroup.HasChildNodes) {
            XmlElement choose = GetElement("Choose");
            // Uses the same condition as the Data folder: Debug and Release take the development
            // group, and any other configuration takes the Master group.
            choose.AppendChild(GetElement("When", GetAttribute("Condition", " '$(Configuration)' == 'Debug' Or '$(Configuration)' == 'Release' "), developmentItemGroup));
            choose.AppendChild(GetElement("Otherwise", masterItemGroup));
            yield return choose;
        }
    }

    /// <summary>
    /// The resx is embedded and regenerated by PublicResXFileCodeGenerator into
    /// AppResources.Designer.cs, the compile item listed earlier.
    /// </summary>
    private XmlElement GetResourcesItemGroup() {
        return GetElement("ItemGroup", GetElement("EmbeddedResource", GetAttribute("Include", "Resources\\AppResources.resx"),
            GetElement("Generator", "PublicResXFileCodeGenerator"),
            GetElement("LastGenOutput", "AppResources.Designer.cs")));
    }

    /// <summary>
    /// Can be called on its own; like Save, it does nothing if the file exists, and otherwise uses
    /// and then clears the document field.
    /// </summary>
    public void SaveUser(string fileName) {
        if (!File.Exists(fileName)) {
            document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            document.AppendChild(GetUserProjectElement());
            document.Save(fileName);
            document = null;
        }
    }

    /// <summary>
    /// Six per-configuration deploy groups come first, then flavour properties under the first GUID
    /// from ProjectTypeGuids; SourceBuild switches both debugger settings from Managed to Native.
    /// </summary>
    private XmlElement GetUserProjectElement() {
        return GetElement("Project", GetAttribute("ToolsVersion", "4.0"),
           GetUserPropertyGroup("Debug", "ARM"),
           GetUserPropertyGroup("Master", "ARM"),
           GetUserPropertyGroup("Release", "ARM"),
           GetUserPropertyGroup("Debug", "x86"),
           GetUserPropertyGroup("Master", "x86"),
           GetUserPropertyGroup("Release", "x86"),
           GetElement("ProjectExtensions",
                GetElement("VisualStudio",
                    GetElement("FlavorProperties", GetAttribute("GUID", "{C089C8C0-30E0-4E22-80C0-CE093F111A43}"),
                        GetElement("SilverlightMobileCSProjectFlavor",
                            GetElement("FullDeploy", "False"),
                            GetElement("DebuggerType", SourceBuild ? "Native" : "Managed"),
                            GetElement("DebuggerAgentType", SourceBuild ? "Native" : "Managed"),
                            GetElement("Tombstone", "False"))))));
    }

    /// <summary>
    /// Every configuration gets the same deploy command and ID values; only the condition differs,
    /// for example 'Release|x86'.
    /// </summary>
    private XmlElement GetUserPropertyGroup(string configuration, string platform) {
        return GetElement("PropertyGroup", GetAttribute("Condition", String.Format("'$(Configuration)|$(Platform)' == '{0}|{1}'", configuration, platform)),
            GetElement("CurrentDeployCmdId", "256"),
            GetElement("CurrentDeployID", "30F105C9-681E-420b-A277-7C086EAD8A4E"));
    }

    #endregion
}
