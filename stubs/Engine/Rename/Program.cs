/*
 * Build helper of the engine stand-in. The engine's generated types are named with a leading '$',
 * which C# can't write, so the stand-in writes them with '_' and this renames them in the built
 * assembly: Rename <assembly> <type>... Types already renamed are left alone.
 */
using System;
using System.IO;
using Mono.Cecil;

static class Program
{
    static int Main(string[] args)
    {
        var bytes = File.ReadAllBytes(args[0]);
        bool changed = false;
        using (var module = ModuleDefinition.ReadModule(new MemoryStream(bytes)))
        {
            foreach (var type in module.Types)
            {
                if (Array.IndexOf(args, type.FullName, 1) > 0)
                {
                    type.Name = "$" + type.Name.Substring(1);
                    changed = true;
                }
            }
            if (changed)
                module.Write(args[0]);
        }
        return 0;
    }
}
