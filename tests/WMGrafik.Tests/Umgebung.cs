using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SolnoLor;
using WMGrafikClient;
using Xunit;

// The tests share the registry and one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WMGrafik.Tests
{
    /// <summary>
    /// Runs UI code on one STA thread and answers the modal windows that it opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> _auftraege = new BlockingCollection<Action>();
        private static Exception _antwortFehler;

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action a in _auftraege.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception fehler = null;
            using (ManualResetEventSlim fertig = new ManualResetEventSlim())
            {
                _auftraege.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { fehler = e; }
                    finally
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        fertig.Set();
                    }
                });
                if (!fertig.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI hängt");
            }
            fehler = _antwortFehler ?? fehler;
            _antwortFehler = null;
            if (fehler != null) ExceptionDispatchInfo.Capture(fehler).Throw();
        }

        /// <summary>
        /// Hands the next modal window that opens to antwort, which must close it.
        /// </summary>
        public static void Antworte(Action<Form> antwort)
        {
            Form[] offen = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !offen.Contains(f));
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                try { antwort(dialog); }
                catch (Exception fehler)
                {
                    // Closes the window so the test goes on and reports this.
                    _antwortFehler = fehler;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public static void Antworte(DialogResult ergebnis)
        {
            Antworte(dialog => dialog.DialogResult = ergebnis);
        }

        /// <summary>
        /// The CommonDialog behind one of mono's dialog windows, or a private member of it.
        /// </summary>
        public static T Feld<T>(object objekt, string name)
        {
            for (Type t = objekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(objekt);
            }
            throw new MissingFieldException(objekt.GetType().Name, name);
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Klick(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }
    }

    /// <summary>
    /// Each test gets a folder of its own with a copy of the sample competition, its own setup
    /// database (copied from the template on first use) and a registry with only the paths set.
    /// </summary>
    public abstract class ProgrammTest : IDisposable
    {
        private readonly string _path = Environment.GetEnvironmentVariable("PATH");
        protected readonly string Ordner = Path.Combine(Path.GetTempPath(), "wmgrafik-" + Guid.NewGuid().ToString("N"));
        protected static readonly string Basis = AppDomain.CurrentDomain.BaseDirectory;

        protected ProgrammTest()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Windows\WMGrafikGenerator"))
                foreach (string name in key.GetValueNames()) key.DeleteValue(name);
            Directory.CreateDirectory(Path.Combine(Ordner, "Setup"));
            File.Copy(Path.Combine(Basis, "Beispielwettkampf.mdb"), Wettkampf);
            RegistryUtils.Schreiben("DatenbankPfad", Path.Combine(Ordner, "Datenbank"));
            RegistryUtils.Schreiben("ProgrammPfad", Path.Combine(Basis, "DatenbankVorlage"));
            RegistryUtils.Schreiben("SetupDatenbankPfad", Path.Combine(Ordner, "Setup"));
            InitEinstellungen.InitPfade();
        }

        protected string Wettkampf { get { return Path.Combine(Ordner, "Beispielwettkampf.mdb"); } }

        protected string SetupDatei { get { return Path.Combine(Ordner, "Setup", "WMScheibeSetup.sqlite"); } }

        /// <summary>
        /// Puts a recording xdg-open first on PATH; returns the file it writes its arguments to.
        /// </summary>
        protected string XdgOpenProtokoll()
        {
            string bin = Path.Combine(Ordner, "bin");
            Directory.CreateDirectory(bin);
            string skript = Path.Combine(bin, "xdg-open");
            File.WriteAllText(skript, "#!/bin/sh\necho \"$@\" >> \"$0.log\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + skript).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + _path);
            return skript + ".log";
        }

        /// <summary>
        /// What the recording xdg-open was called with, once it has run.
        /// </summary>
        protected static string Gelesen(string protokoll)
        {
            for (int i = 0; i < 50 && !File.Exists(protokoll); i++) Thread.Sleep(100);
            return File.ReadAllText(protokoll).Trim();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", _path);
            Directory.Delete(Ordner, true);
        }
    }
}
