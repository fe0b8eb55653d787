// Stand-in for the ERP's module base (SelroTro.ModulBazowy): FmModulBazowy, the window every
// module derives from, with its registration data, and CLModuly, the host's register of
// modules, which opens a module by its name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace SelroTro.ModulBazowy
{
    public class FmModulBazowy : Form
    {
        public FmModulBazowy()
        {
            KeyPreview = true;
            ActionList = new CLActionList();
            ListaIkon = new ListaIkon();
        }

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public string Kod { get; set; }
        public Keys SkrotKlawiszowy { get; set; }
        public Image Ikona { get; set; }
        public int KolumnaSort { get; set; }

        protected ListaIkon ListaIkon { get; private set; }

        protected CLActionList ActionList { get; private set; }

        /// <summary>The partner the module works for, set by the module that opens it.</summary>
        public int KontrId { get; private set; }

        public string KontekstKontrahenta { get; private set; }

        public virtual string ParametrModulu { get; set; }

        public virtual void UstawKontekstKontrahenta(int kontrId, string opis)
        {
            KontrId = kontrId;
            KontekstKontrahenta = opis;
        }
    }

    /// <summary>The modules' icons by module name; the host's images are not here, so each is blank.</summary>
    public class ListaIkon
    {
        private readonly Dictionary<string, Image> ikony = new Dictionary<string, Image>();

        public Image this[string nazwa]
        {
            get
            {
                Image ikona;
                if (!ikony.TryGetValue(nazwa ?? "", out ikona)) ikony[nazwa ?? ""] = ikona = new Bitmap(16, 16);
                return ikona;
            }
        }
    }

    /// <summary>A registered module: its registration instance and the type it opens.</summary>
    public class CLModul
    {
        public CLModul(Type typ)
        {
            Typ = typ;
            Opis = (FmModulBazowy)Activator.CreateInstance(typ);
        }

        public Type Typ { get; private set; }

        public FmModulBazowy Opis { get; private set; }

        public FmModulBazowy CreateInstance(object parametr)
        {
            return (FmModulBazowy)Activator.CreateInstance(Typ, parametr);
        }
    }

    public static class CLModuly
    {
        public static readonly Dictionary<string, CLModul> ListaModulow = new Dictionary<string, CLModul>();
    }
}
