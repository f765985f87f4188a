// Stand-in for DllBridge.exe, the licence program that TiendaComun.Funciones.lanza_proceso_dll
// starts as "DllBridge.exe <function>[|<user>] <parameters>". It ALWAYS refuses: it performs no
// function, grants no licence and makes no file of the licence. When the caller waits for an
// answer (the function number carries "|<user>"), it writes the refusal, "0" (no licences, no
// terminal, nothing done), to Resdll<user>.res beside itself, where the caller reads it; it exits
// with 1.
using System;
using System.IO;

namespace DllBridge
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string[] funcion = args.Length > 0 ? args[0].Split('|') : new string[0];
            if (funcion.Length > 1)
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resdll" + funcion[1] + ".res"), "0");
            return 1;
        }
    }
}
