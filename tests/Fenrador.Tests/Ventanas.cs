using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Fenrador.Tests
{
    // Mono's WindowsFormsSynchronizationContext sends every await continuation to the first thread that made
    // a control, so every test that touches a form or a message box runs its body on one lasting STA thread.
    public static class Ventanas
    {
        /// <summary>
        /// Unbounded queue drained by the single forms thread, one action at a time in order.
        /// </summary>
        private static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        private static readonly Thread hilo;

        static Ventanas()
        {
            // Background, so a thread blocked on the empty queue doesn't keep the test process
            // alive.
            hilo = new Thread(() => { foreach (Action a in cola.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        public static void EnHiloDeVentanas(Action cuerpo)
        {
            // A call from the forms thread itself runs inline; queuing it would wait on itself
            // forever.
            if (Thread.CurrentThread == hilo)
            {
                cuerpo();
                return;
            }
            Exception error = null;
            using (var hecho = new ManualResetEventSlim())
            {
                // The event is set in finally, so the caller is released even when the body
                // throws.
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
                // Forms already open before the call are neither closed nor reported.
                var abiertas = Application.OpenForms.Cast<Form>().ToList();
                var titulos = new List<string>();
                // This timer ticks on this thread only while messages are pumped, as inside a
                // modal box the call shows; it is gone once the call returns.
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

        // Runs the call on the forms' thread; each window it opens is handed once to responder, the newest first (a message
        // box shown while its window loads is answered before that window). A failure in responder closes that window and
        // is thrown when the call returns.
        public static void Atender(Action llamada, Action<Form> responder)
        {
            Exception fallo = null;
            EnHiloDeVentanas(() =>
            {
                var vistas = Application.OpenForms.Cast<Form>().ToList();
                using (var reloj = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        // Newest visible window not yet handed over; each one goes to responder
                        // only once.
                        Form ventana = Application.OpenForms.Cast<Form>().LastOrDefault(f => !vistas.Contains(f) && f.Visible);
                        if (ventana == null)
                            return;
                        vistas.Add(ventana);
                        try { responder(ventana); }
                        catch (Exception error) { fallo = fallo ?? error; ventana.Close(); }
                    };
                    reloj.Start();
                    llamada();
                }
            });
            if (fallo != null)
                ExceptionDispatchInfo.Capture(fallo).Throw();
        }

        public static bool EsMensaje(Form ventana)
        {
            // Mono's message box window is a type nested in MessageBox.
            return ventana.GetType().DeclaringType == typeof(MessageBox);
        }

        // If the window is a file dialog, gives it `archivo` and accepts. Mono's dialog lists the folder (and makes its
        // image thumbnails) in the background and can deadlock if answered meanwhile, so it is answered 2 s after it shows.
        public static bool DialogoDeArchivo(Form ventana, string archivo)
        {
            if (ventana.GetType().DeclaringType != typeof(CommonDialog) || !(Leer(ventana, "owner") is FileDialog))
                return false;
            var espera = new System.Windows.Forms.Timer { Interval = 2000 };
            espera.Tick += (s, e) =>
            {
                // One shot: the timer disposes itself on its first tick.
                espera.Dispose();
                object dialogo = Leer(ventana, "owner");
                Leer<ComboBox>(dialogo, "fileNameComboBox").Text = archivo;
                Leer<Button>(dialogo, "openSaveButton").PerformClick();
            };
            espera.Start();
            return true;
        }

        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // The screens' handlers and controls are private: the tests reach them as the form's own events would.
        public static object Invocar(object objeto, string metodo, params object[] argumentos)
        {
            MethodInfo m = null;
            // Private members of base classes are found only by asking each base type; when no
            // type declares the method, tipo reaches null and the loop throws.
            for (Type tipo = objeto.GetType(); m == null; tipo = tipo.BaseType)
                m = tipo.GetMethod(metodo, Miembros | BindingFlags.DeclaredOnly);
            try { return m.Invoke(objeto, argumentos); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static T Leer<T>(object objeto, string campo)
        {
            return (T)Leer(objeto, campo);
        }

        public static object Leer(object objeto, string campo)
        {
            // Same walk for fields; on an unknown name tipo reaches null and the loop throws.
            for (Type tipo = objeto.GetType(); ; tipo = tipo.BaseType)
            {
                FieldInfo f = tipo.GetField(campo, Miembros | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(objeto);
            }
        }

        public static void Fijar(object objeto, string campo, object valor)
        {
            // Looks at the object's own type only, so private fields of base classes are not found
            // here.
            objeto.GetType().GetField(campo, Miembros).SetValue(objeto, valor);
        }

        public static IEnumerable<Control> Controles(Control padre)
        {
            // Depth first, each control before its children.
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control hijo in Controles(c))
                    yield return hijo;
            }
        }
    }
}
