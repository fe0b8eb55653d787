// Stand-in for the ERP's host program: an MDI main window that loads the module assembly,
// registers every module it finds (FmModulBazowy with a parameterless constructor) in
// CLModuly.ListaModulow under its name, puts each on the menu with its shortcut, and opens it
// as an MDI child. The ERP's other modules that the module opens by name (Dokumenty,
// Artykuly, Koszyk) are plain stand-in modules showing what they were handed.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;

namespace Host
{
    public class FmGlowne : Form
    {
        public FmGlowne()
        {
            Text = "Host";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 860);
            var moduly = new ToolStripMenuItem("Moduły");
            MainMenuStrip = new MenuStrip();
            MainMenuStrip.Items.Add(moduly);
            Controls.Add(MainMenuStrip);

            var plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelroTro.Kontrahenci.dll");
            var typy = Assembly.LoadFrom(plik).GetTypes().Concat(new[] { typeof(FmDokumenty), typeof(FmArtykuly), typeof(FmKoszyk) })
                .Where(t => typeof(FmModulBazowy).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var typ in typy)
            {
                var modul = new CLModul(typ);
                var nazwa = modul.Opis.Nazwa;
                CLModuly.ListaModulow[nazwa] = modul;
                moduly.DropDownItems.Add(new ToolStripMenuItem(nazwa, modul.Opis.Ikona, (s, e) => Otworz(nazwa), modul.Opis.SkrotKlawiszowy));
            }
        }

        /// <summary>A module's shortcut opens it (Mono does not act on the shortcuts of menu items).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var modul = CLModuly.ListaModulow.FirstOrDefault(m => m.Value.Opis.SkrotKlawiszowy == keyData && keyData != Keys.None);
            if (modul.Value == null) return base.ProcessCmdKey(ref msg, keyData);
            Otworz(modul.Key);
            return true;
        }

        public FmModulBazowy Otworz(string nazwa)
        {
            var okno = CLModuly.ListaModulow[nazwa].CreateInstance(new object());
            okno.MdiParent = this;
            okno.Show();
            return okno;
        }

        [STAThread]
        public static void Main()
        {
            // The ERP runs on Polish systems: the module writes and reads numbers in that format.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("pl-PL");
            CLUzytkownik.Zaloguj(Convert.ToInt32(ConfigurationManager.AppSettings["Uzytkownik"] ?? "1"));
            Application.EnableVisualStyles();
            Application.Run(new FmGlowne());
        }
    }

    /// <summary>Stand-in for the ERP's other modules: shows the partner and parameter it was handed.</summary>
    public class FmInnyModul : FmModulBazowy
    {
        private readonly Label opis = new Label { Dock = DockStyle.Fill };

        public FmInnyModul(string nazwa)
        {
            Nazwa = Text = nazwa;
            Name = GetType().Name;
            Controls.Add(opis);
        }

        public override void UstawKontekstKontrahenta(int kontrId, string kontekst)
        {
            base.UstawKontekstKontrahenta(kontrId, kontekst);
            Pokaz();
        }

        public override string ParametrModulu
        {
            get { return base.ParametrModulu; }
            set { base.ParametrModulu = value; Pokaz(); }
        }

        private void Pokaz()
        {
            opis.Text = Nazwa + Environment.NewLine + KontrId + " " + KontekstKontrahenta + Environment.NewLine + ParametrModulu;
        }
    }

    public class FmDokumenty : FmInnyModul
    {
        public FmDokumenty() : base("Dokumenty") { }

        public FmDokumenty(object parametr) : this() { }
    }

    public class FmArtykuly : FmInnyModul
    {
        public FmArtykuly() : base("Artykuly") { }

        public FmArtykuly(object parametr) : this() { }
    }

    public class FmKoszyk : FmInnyModul
    {
        public FmKoszyk() : base("Koszyk") { }

        public FmKoszyk(object parametr) : this() { }
    }
}
