// Stand-in for DllBridge.exe, the licence program that TiendaComun.Funciones.lanza_proceso_dll
// starts as "DllBridge.exe <function>[|<user>] <parameters>". It ALWAYS refuses: it performs no
// function, grants no licence and makes no file of the licence. When the caller waits for an
// answer (the function number carries "|<user>"), it writes the refusal to Resdll<user>.res in its
// working directory, the program's folder that the caller starts it from and reads the answer
// from: no serial number for Devuelve_num_serie (5), so KeyData
// enables no module, and "0" for every other question (no licences, no terminal, nothing done).
// It exits with 1.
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
                File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "Resdll" + funcion[1] + ".res"), funcion[0] == "5" ? "" : "0");
            return 1;
        }
    }
}
