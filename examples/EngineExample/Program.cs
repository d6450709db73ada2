/*
 * Does the native engine's part and no more: makes a function table of its own functions, starts
 * the bridge through RuntimeServices, loads the script assembly given on the command line and
 * drives the bridge through the interfaces it registered, printing what comes back.
 *   EngineExample path/to/Assembly-CSharp.dll
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using BridgeInterface;
using WinRTBridge;

static unsafe class Program
{
    [DllImport("libc")]
    static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    static int s_SuperSize;

    [UnmanagedCallersOnly]
    static void CaptureScreenshot(int filename, int superSize) { s_SuperSize = superSize; }

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: EngineExample path/to/Assembly-CSharp.dll");
            return 2;
        }
        string scripts = Path.GetFullPath(args[0]);
        AssemblyLoadContext.Default.Resolving += (context, name) =>
        {
            string file = Path.Combine(Path.GetDirectoryName(scripts), name.Name + ".dll");
            return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
        };

        // The engine's table of internal calls, one 8-byte slot a call.
        var table = Marshal.AllocHGlobal(2615 * 8);
        for (int i = 0; i < 2615; i++)
            Marshal.WriteInt64(table, i * 8, 0);
        Marshal.WriteInt64(table, 2610 * 8, (long)(delegate* unmanaged<int, int, void>)&CaptureScreenshot);
        RuntimeServices.Initialize(table);

        var utils = BridgeHost.Get<IUtils>();
        int metadata = utils.LoadAssemblies("UnityEngine.dll\n" + Path.GetFileName(scripts));
        Console.WriteLine("metadata: " + (metadata != 0 ? "loaded" : utils.LoadAssembliesError));

        // The bridge's callbacks go into a table below 2 GB, as its 32-bit address requires.
        var callbacks = mmap(IntPtr.Zero, (UIntPtr)4096, 3, 0x22 | 0x40, -1, IntPtr.Zero);
        BridgeHost.Get<IMethodTools>().InitializeFunctionTable(callbacks.ToInt32());
        var objectTypeId = (delegate* unmanaged<long, int>)((IntPtr*)callbacks)[20];
        var createObject = (delegate* unmanaged<int, long>)((IntPtr*)callbacks)[23];

        var playerType = Assembly.Load(new AssemblyName(Path.GetFileNameWithoutExtension(scripts))).GetType("Player");
        int playerId = TypeInformation.GetTypeIdFromType(playerType);
        long player = createObject(playerId);
        Console.WriteLine("Player type id: " + playerId + ", of the object the table created: " + objectTypeId(player));

        var types = BridgeHost.Get<ITypeInformation>();
        Console.WriteLine("array type: " + TypeInformation.GetTypeFromTypeId(types.MakeArrayType(playerId, 2)));

        var arrays = BridgeHost.Get<IArrayTools>();
        long players = BridgeHost.Get<IObjectInstantiation>().CreateArray(playerId, 3);
        arrays.SetArrayValue(players, 2, player);
        Console.WriteLine("array length: " + arrays.GetArrayLength(players) + ", element 2 is the player: " + utils.CompareObjects(player, arrays.GetArrayValue(players, 2)));

        UnityEngine.ScreenCapture.CaptureScreenshot("shot.png", 2);
        Console.WriteLine("CaptureScreenshot reached the engine with superSize " + s_SuperSize);
        return 0;
    }
}
