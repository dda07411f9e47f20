// Stand-in for regasm.exe, which Mono doesn't have. It loads the assembly that it is given and
// lists the public COM-visible classes that regasm would register; it writes no registry.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace regasm
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("regasm (Stand-in): Aufruf: regasm ASSEMBLY.dll");
                return 1;
            }
            if (!File.Exists(args[0]))
            {
                Console.Error.WriteLine("regasm (Stand-in): Fehler: \"" + args[0] + "\" nicht gefunden.");
                return 100;
            }
            Assembly assembly;
            try
            {
                assembly = Assembly.LoadFrom(args[0]);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("regasm (Stand-in): Fehler: \"" + args[0] + "\" kann nicht geladen werden: " + e.Message);
                return 100;
            }
            // A class is visible to COM unless its own ComVisible attribute, or else the
            // assembly's, says false.
            ComVisibleAttribute sichtbarAssembly = assembly.GetCustomAttribute<ComVisibleAttribute>();
            int nTypen = 0;
            foreach (Type typ in assembly.GetExportedTypes())
            {
                ComVisibleAttribute sichtbar = typ.GetCustomAttribute<ComVisibleAttribute>() ?? sichtbarAssembly;
                if (!typ.IsClass || typ.IsAbstract || typ.IsGenericType || typ.GetConstructor(Type.EmptyTypes) == null
                    || (sichtbar != null && !sichtbar.Value))
                    continue;
                Console.WriteLine("regasm (Stand-in): würde registrieren: " + typ.FullName);
                nTypen++;
            }
            Console.WriteLine("regasm (Stand-in): " + nTypen + " Typen aus \"" + args[0] + "\", nichts in die Registry geschrieben.");
            return 0;
        }
    }
}
