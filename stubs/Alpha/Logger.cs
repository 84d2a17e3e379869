// Stand-in for the maker's Alpha.Util.Log.Logger (log library not in the repository):
// appends each entry to Log.txt beside the program.
using System;
using System.IO;

namespace Alpha.Util.Log
{
    public static class Logger
    {
        private static readonly object bloqueo = new object();

        public static void Error(string mensaje)
        {
            Escribir("ERROR", mensaje);
        }

        public static void Debug(string mensaje, Exception excepcion)
        {
            Escribir("DEBUG", mensaje + " " + excepcion);
        }

        private static void Escribir(string nivel, string mensaje)
        {
            string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");
            lock (bloqueo)
                File.AppendAllText(ruta, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + nivel + " " + mensaje + Environment.NewLine);
        }
    }
}
