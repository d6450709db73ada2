/*
 * Does the native engine's part and no more: makes a function table of its own functions, starts
 * the bridge through RuntimeServices, loads the script assembly given on the command line and
 * drives the bridge through the interfaces it registered, printing what comes back.
 *   EngineExample path/to/Assembly-CSharp.dll
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using BridgeInterface;
using WinRTBridge;

static unsafe class Program
{
    /// <summary>
    /// The Linux libc mmap, used below to map the callback table at a chosen low address.
    /// </summary>
    [DllImport("libc")]
    static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    /// <summary>
    /// The engine-side functions leave what they received in these fields, so Main can print it
    /// after each API call returns.
    /// </summary>
    static int s_SuperSize;
    static long s_First, s_Second;
    static byte s_CaptureExceptions;
    /// <summary>
    /// The bridge callback that creates an object of a given type id and returns its handle. It
    /// stays null until it is read from the callback table, so CaptureScreenshotAsTexture works
    /// only after that read.
    /// </summary>
    static delegate* unmanaged<int, long> s_CreateObject;
    static int s_TextureTypeId;

    // The engine's side of the internal calls the API classes make; objects arrive as handles.
    [UnmanagedCallersOnly]
    static void CaptureScreenshot(int filename, int superSize) { s_SuperSize = superSize; }
    /// <summary>
    /// Creates a Texture2D through the bridge and hands its handle back as the engine's result.
    /// </summary>
    [UnmanagedCallersOnly]
    static long CaptureScreenshotAsTexture(int superSize) { s_SuperSize = superSize; return s_CreateObject(s_TextureTypeId); }
    [UnmanagedCallersOnly]
    static void TakeTwoObjects(long first, long second) { s_First = first; s_Second = second; }
    /// <summary>
    /// Returns the second handle of the last TakeTwoObjects call, so a getter reaching this slot
    /// reads back the object a setter has just passed.
    /// </summary>
    [UnmanagedCallersOnly]
    static long GetTerrainData(long collider) { return s_Second; }
    /// <summary>
    /// The flag crosses the unmanaged boundary as a byte rather than a bool.
    /// </summary>
    [UnmanagedCallersOnly]
    static byte GetCaptureExceptions() { return s_CaptureExceptions; }
    [UnmanagedCallersOnly]
    static void SetCaptureExceptions(byte value) { s_CaptureExceptions = value; }

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: EngineExample path/to/Assembly-CSharp.dll");
            return 2;
        }
        string scripts = Path.GetFullPath(args[0]);
        // Dependencies of the script assembly are looked for beside it. Returning null lets the
        // load fail as it otherwise would.
        AssemblyLoadContext.Default.Resolving += (context, name) =>
        {
            string file = Path.Combine(Path.GetDirectoryName(scripts), name.Name + ".dll");
            return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
        };

        // The engine's table of internal calls, one 8-byte slot a call.
        var table = Marshal.AllocHGlobal(2615 * 8);
        // AllocHGlobal does not zero memory, so every slot is cleared first. An unfilled call then
        // finds a null pointer rather than stale bytes.
        for (int i = 0; i < 2615; i++)
            Marshal.WriteInt64(table, i * 8, 0);
        Marshal.WriteInt64(table, 2610 * 8, (long)(delegate* unmanaged<int, int, void>)&CaptureScreenshot);
        Marshal.WriteInt64(table, 2611 * 8, (long)(delegate* unmanaged<int, long>)&CaptureScreenshotAsTexture);
        Marshal.WriteInt64(table, 2612 * 8, (long)(delegate* unmanaged<long, long, void>)&TakeTwoObjects);
        Marshal.WriteInt64(table, 2613 * 8, (long)(delegate* unmanaged<byte>)&GetCaptureExceptions);
        Marshal.WriteInt64(table, 2614 * 8, (long)(delegate* unmanaged<byte, void>)&SetCaptureExceptions);
        // Slot 677 also points at TakeTwoObjects, so its arguments end up in s_First and s_Second
        // as well.
        Marshal.WriteInt64(table, 677 * 8, (long)(delegate* unmanaged<long, long, void>)&TakeTwoObjects);
        Marshal.WriteInt64(table, 1882 * 8, (long)(delegate* unmanaged<long, long>)&GetTerrainData);
        // Initialize registers the bridge's objects. The stub's BridgeHost.Get returns null for
        // any interface asked for before this call.
        RuntimeServices.Initialize(table);

        var utils = BridgeHost.Get<IUtils>();
        // Assembly names are separated by '\n'. A zero result is reported through
        // LoadAssembliesError.
        int metadata = utils.LoadAssemblies("UnityEngine.dll\n" + Path.GetFileName(scripts));
        Console.WriteLine("metadata: " + (metadata != 0 ? "loaded" : utils.LoadAssembliesError));

        // The bridge's callbacks go into a table below 2 GB, as its 32-bit address requires: a low
        // address that MAP_FIXED_NOREPLACE keeps to on x86 and Arm alike.
        var callbacks = mmap((IntPtr)0x40000000, (UIntPtr)4096, 3, 0x22 | 0x100000, -1, IntPtr.Zero);
        // The address goes in as an int. 0x40000000 is 1,073,741,824, which is below
        // Int32.MaxValue; on a 64-bit process, ToInt32 throws OverflowException for any address
        // that does not fit in an Int32.
        BridgeHost.Get<IMethodTools>().InitializeFunctionTable(callbacks.ToInt32());
        // The slots are read only after InitializeFunctionTable has filled the table. The code
        // treats slot 20 as a function from an object handle to its type id.
        var objectTypeId = (delegate* unmanaged<long, int>)((IntPtr*)callbacks)[20];
        s_CreateObject = (delegate* unmanaged<int, long>)((IntPtr*)callbacks)[23];
        // Cached for CaptureScreenshotAsTexture and for the remapper, both of which create
        // textures through s_CreateObject.
        s_TextureTypeId = TypeInformation.GetTypeIdFromType(typeof(UnityEngine.Texture2D));

        // Loaded by simple name. If default probing misses it, the Resolving handler above finds
        // it beside the script file.
        var playerType = Assembly.Load(new AssemblyName(Path.GetFileNameWithoutExtension(scripts))).GetType("Player");
        int playerId = TypeInformation.GetTypeIdFromType(playerType);
        long player = s_CreateObject(playerId);
        Console.WriteLine("Player type id: " + playerId + ", of the object the table created: " + objectTypeId(player));

        var types = BridgeHost.Get<ITypeInformation>();
        Console.WriteLine("array type: " + TypeInformation.GetTypeFromTypeId(types.MakeArrayType(playerId, 2)));

        var arrays = BridgeHost.Get<IArrayTools>();
        // A three-element array in which only index 2 is set; the other elements keep their
        // default.
        long players = BridgeHost.Get<IObjectInstantiation>().CreateArray(playerId, 3);
        arrays.SetArrayValue(players, 2, player);
        Console.WriteLine("array length: " + arrays.GetArrayLength(players) + ", element 2 is the player: " + utils.CompareObjects(player, arrays.GetArrayValue(players, 2)));

        UnityEngine.ScreenCapture.CaptureScreenshot("shot.png", 2);
        Console.WriteLine("CaptureScreenshot reached the engine with superSize " + s_SuperSize);
        var shot = UnityEngine.ScreenCapture.CaptureScreenshotAsTexture(4);
        Console.WriteLine("CaptureScreenshotAsTexture reached the engine with superSize " + s_SuperSize + " and returned a " + shot.GetType().Name);

        UnityEngine.AssetBundleUtility.PatchAssetBundles(new[] { new UnityEngine.AssetBundle() }, new[] { "level.bundle", "extra.bundle" });
        Console.WriteLine("PatchAssetBundles handed the engine arrays of " + arrays.GetArrayLength(s_First) + " bundle and " + arrays.GetArrayLength(s_Second) + " file names");

        UnityEngine.CrashReportHandler.CrashReportHandler.enableCaptureExceptions = true;
        Console.WriteLine("enableCaptureExceptions set the engine's flag to " + s_CaptureExceptions + ", reads back " + UnityEngine.CrashReportHandler.CrashReportHandler.enableCaptureExceptions);

        var collider = new UnityEngine.TerrainCollider();
        var terrain = new UnityEngine.TerrainData();
        collider.terrainData = terrain;
        Console.WriteLine("terrainData handed the engine a " + TypeInformation.GetTypeFromTypeId(objectTypeId(s_First)).Name + " and a " + TypeInformation.GetTypeFromTypeId(objectTypeId(s_Second)).Name + ", reads back the same data: " + (collider.terrainData == terrain));

        var updateMethod = typeof(UnityEngine.ScreenCapture).Assembly.GetType("UnityEngine.XR.Tango.UpdateMethod");
        Console.WriteLine("Tango update methods: " + string.Join(", ", Enum.GetNames(updateMethod)));
        GetRemainingChargeCallback remainingCharge = () => 80;
        Console.WriteLine("remaining charge: " + remainingCharge());

        // The engine's part of a remap: the player's engine objects carry instance ids 1, 2, 3, and
        // the remapper hands back for each id the handle of a new texture with the id + 100.
        var objectTools = BridgeHost.Get<IUnityEngineObjectTools>();
        // The Player object behind the handle, whose fields are read by reflection below.
        var script = GCHandledObjects.GCHandleToObject(player);
        // Collects handles in field order: icon first, then each badge. With Player's defaults
        // that gives three handles.
        Func<List<long>> references = () =>
        {
            var handles = new List<long> { GCHandledObjects.ObjectToGCHandle(playerType.GetField("icon").GetValue(script)) };
            foreach (var badge in (System.Collections.IList)playerType.GetField("badges").GetValue(script))
                handles.Add(GCHandledObjects.ObjectToGCHandle(badge));
            return handles;
        };
        Func<List<long>, string> instanceIds = handles => string.Join(", ", handles.Select(objectTools.ScriptingObjectGetReferenceDataInstanceIDGC));
        var before = references();
        // Instance ids 1, 2 and 3 go to the icon, badge 0 and badge 1.
        for (int i = 0; i < before.Count; i++)
            objectTools.ScriptingObjectSetReferenceDataInstanceIDGC(before[i], i + 1);
        var serializer = BridgeHost.Get<IMonoBehaviourSerialization>();
        // For each instance id it is asked about, the remapper makes a new Texture2D tagged with
        // id + 100: for example, id 2 gives a texture with id 102.
        serializer.SetNativeRemapper(instanceId =>
        {
            long replacement = s_CreateObject(s_TextureTypeId);
            objectTools.ScriptingObjectSetReferenceDataInstanceIDGC(replacement, instanceId + 100);
            return replacement;
        });
        serializer.Remap(player);
        // before still holds the old handles, so it prints 1, 2, 3. references() reads the fields
        // again and shows the ids of whatever Remap put there.
        Console.WriteLine("Remap replaced the player's engine objects " + instanceIds(before) + " with " + instanceIds(references()));
        return 0;
    }
}
