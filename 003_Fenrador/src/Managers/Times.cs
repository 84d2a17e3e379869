using System;
using System.Threading;

namespace Fenrador
{
    /// <summary>
    /// Repite una accion cada intervalo (en milisegundos) mientras corre el programa
    /// </summary>
    public static class Times
    {
        private static Timer timer;

        public static void Initialize(Action accion, int intervalo)
        {
            if (timer != null)
                timer.Dispose();
            timer = new Timer(estado => accion(), null, intervalo, intervalo);
        }
    }
}
