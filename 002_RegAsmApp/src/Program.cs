using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RegAsmApp
{
    class Program
    {
        static void Main(string[] args)
        {
            String regAsmPath = System.IO.Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "regasm.exe");
            String arg = "";
            if (args.Length > 0)
            {
                arg = args[0];
            }
            if (arg.Length > 0)
            {
                String file = "JTLmisc.dll";
                string command = regAsmPath + " \"" + file + "\"";
                Process.Start(regAsmPath, "\"" + file + "\"");
                Console.WriteLine(command);
                file = "ListLabel14.dll";
                Process.Start(regAsmPath, " \"" + file + "\"");
                command = regAsmPath + " \"" + file + "\"";
                Console.WriteLine(command);
                file = "JTLwawi.dll";
                Process.Start(regAsmPath, " \"" + file + "\"");
                command = regAsmPath + " \"" + file + "\"";
                Console.WriteLine(command);
            }
        }
    }
}
