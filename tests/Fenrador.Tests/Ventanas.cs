using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Fenrador.Tests
{
    // Mono's WindowsFormsSynchronizationContext sends every await continuation to the first thread that made
    // a control, so every test that touches a form or a message box runs its body on one lasting STA thread.
    public static class Ventanas
    {
        private static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();

        static Ventanas()
        {
            var hilo = new Thread(() => { foreach (Action a in cola.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        public static void EnHiloDeVentanas(Action cuerpo)
        {
            Exception error = null;
            using (var hecho = new ManualResetEventSlim())
            {
                cola.Add(() => { try { cuerpo(); } catch (Exception e) { error = e; } finally { hecho.Set(); } });
                hecho.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T EnHiloDeVentanas<T>(Func<T> cuerpo)
        {
            T resultado = default(T);
            EnHiloDeVentanas(() => { resultado = cuerpo(); });
            return resultado;
        }

        // Runs the call on the forms' thread and closes each message box or dialog it shows, as the user would;
        // returns their captions.
        public static List<string> Avisos(Action llamada)
        {
            return EnHiloDeVentanas(() =>
            {
                var abiertas = Application.OpenForms.Cast<Form>().ToList();
                var titulos = new List<string>();
                using (var reloj = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => !abiertas.Contains(f)).ToList())
                        {
                            titulos.Add(dialogo.Text);
                            dialogo.Close();
                        }
                    };
                    reloj.Start();
                    llamada();
                }
                return titulos;
            });
        }

        public static IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control hijo in Controles(c))
                    yield return hijo;
            }
        }
    }
}
