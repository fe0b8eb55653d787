using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kontrahenci.Tests
{
    /// <summary>Reaches a form's controls and handlers as the user's clicks would.</summary>
    internal static class Formy
    {
        private const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>An exception inside a window's message loop fails the test instead of showing a dialog.</summary>
        static Formy()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var pole = typ.GetField(nazwa, Wszystkie);
                if (pole != null) return (T)pole.GetValue(obiekt);
            }
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            try
            {
                return obiekt.GetType().GetMethod(metoda, Wszystkie).Invoke(obiekt, argumenty);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Klik(object obiekt, string przycisk)
        {
            Wywolaj(obiekt, przycisk + "_Click", null, EventArgs.Empty);
        }

        /// <summary>The partner editor as the partner list opens it, shown.</summary>
        public static FmDodajEdytujKontr Edytor(int kontrId, bool kopia = false)
        {
            var okno = new FmDodajEdytujKontr(kontrId, false, 0, kopia);
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>Types a text into a control of the window.</summary>
        public static void Ustaw(object okno, string pole, string tekst)
        {
            Pole<Control>(okno, pole).Text = tekst;
        }

        /// <summary>Queues the answers to the next messages.</summary>
        public static void Odpowiedzi(params DialogResult[] odpowiedzi)
        {
            foreach (var o in odpowiedzi) Teksty.Odpowiedzi.Enqueue(o);
        }

        /// <summary>Changes a global setting of the store.</summary>
        public static void Ustawienie(string klucz, string wartosc)
        {
            Baza.Tabela("konfiguracja").Rows.Cast<DataRow>().Single(r => (int)r["uzyt_id"] == 0 && (string)r["klucz"] == klucz)["wartosc"] = wartosc;
        }

        /// <summary>The partner's rows of a store table.</summary>
        public static DataRow[] Wiersze(string tabela, int kontrId)
        {
            return Baza.Tabela(tabela).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["kontr_id"]) == kontrId).ToArray();
        }

        /// <summary>A fresh store, the administrator logged in, the Polish number format of the
        /// host, no queued answers; a message with no queued answer fails the test.</summary>
        public static void NowaBaza(int uzytkownik = 1)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("pl-PL");
            // Background workers report back to the window thread, as under the host's message loop.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Baza.Wczytaj();
            CLUzytkownik.Zaloguj(uzytkownik);
            GrupyRabatowe.OdswiezGrupyRabatowe();
            CLOgolne.NettoBrutto = true;
            Teksty.BezOkien = true;
            Teksty.Odpowiedzi.Clear();
            Teksty.Pokazane.Clear();
            straznik?.Dispose();
            straznik = new Timer { Interval = 100 };
            straznik.Tick += (s, e) => ZamknijOknaKomunikatow();
            straznik.Start();
        }

        private static Timer straznik;

        private static readonly System.Collections.Generic.Dictionary<Form, DateTime> modalne = new System.Collections.Generic.Dictionary<Form, DateTime>();

        /// <summary>A message box that the code shows itself (not through Teksty) is answered like
        /// Teksty's: with the next queued answer, else closed; its text goes to Teksty.Pokazane.</summary>
        private static void ZamknijOknaKomunikatow()
        {
            foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
            {
                Teksty.Pokazane.Add(Pole<string>(okno, "msgbox_text"));
                okno.DialogResult = Teksty.Odpowiedzi.Count > 0 ? Teksty.Odpowiedzi.Dequeue() : DialogResult.Cancel;
            }
            // A modal window that nothing answers would hang the run: after 20 s it is cancelled
            // and noted, so the test fails instead.
            foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
            {
                if (!modalne.ContainsKey(okno)) modalne[okno] = DateTime.Now;
                else if (DateTime.Now - modalne[okno] > TimeSpan.FromSeconds(20))
                {
                    Teksty.Pokazane.Add("Okno bez odpowiedzi: " + okno.GetType().Name);
                    okno.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>When a modal window of type T opens, runs the answer on it (as the user
        /// would click), e.g. f => Klik(f, "btZapisz").</summary>
        public static void OdpowiedzOknu<T>(Action<T> odpowiedz) where T : Form
        {
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                var okno = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (okno == null) return;
                zegar.Dispose();
                odpowiedz(okno);
            };
            zegar.Start();
        }
    }
}
