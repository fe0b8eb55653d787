// Stand-in for the ERP's online supplier record and its number sets
// (SelroTro.ObiektyDanych.CLDostawcaOnLine), kept in the store tables "dostawcy_online" and
// "dostawcy_numery".
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLDostawcaOnLine
    {
        public CLDostawcaOnLine(int kontrId, bool pobierzDok, string ws1, string ws2, bool aktywny, string mpf, string gp, string komisFiks, string komisMotonet, string komisPin)
        {
            Kontr_id = kontrId;
            PobierzDok = pobierzDok;
            WS1 = ws1;
            WS2 = ws2;
            Aktywny = aktywny;
            MPF = mpf;
            GP = gp;
            KomisFiks = komisFiks;
            KomisMotonet = komisMotonet;
            KomisPin = komisPin;
            SprawdzajStanCene = "N";
        }

        public int Kontr_id { get; private set; }
        public int Dos_id { get; private set; }
        public int InterfejsId { get; private set; }
        public string WS1 { get; set; }
        public string WS2 { get; set; }
        public bool PobierzDok { get; set; }
        public bool Aktywny { get; set; }
        public string MPF { get; set; }
        public string GP { get; set; }
        public string KomisFiks { get; set; }
        public string KomisMotonet { get; set; }
        public string KomisPin { get; set; }
        public string SprawdzajStanCene { get; set; }

        public NumeryDostawcy Numery { get { return new NumeryDostawcy(Dos_id); } }

        private static DataTable Tabela { get { return Baza.Tabela("dostawcy_online"); } }

        public static CLDostawcaOnLine ZwrocDostawceOnline(int kontrId)
        {
            var r = Tabela.Rows.Cast<DataRow>().FirstOrDefault(w => (int)w["kontr_id"] == kontrId);
            if (r == null) return null;
            return new CLDostawcaOnLine(kontrId, (bool)r["pobierz_dok"], (string)r["ws1"], (string)r["ws2"], (bool)r["aktywny"], (string)r["mpf"], (string)r["gp"],
                (string)r["komis_fiks"], (string)r["komis_motonet"], (string)r["komis_pin"])
            {
                Dos_id = (int)r["dos_id"],
                InterfejsId = (int)r["interfejs_id"],
                SprawdzajStanCene = (string)r["sprawdzaj_stan_cene"]
            };
        }

        /// <summary>Creates the record or updates it.</summary>
        public bool Zapisz()
        {
            var r = Tabela.Rows.Cast<DataRow>().FirstOrDefault(w => (int)w["kontr_id"] == Kontr_id);
            if (r == null)
            {
                r = Tabela.NewRow();
                r["dos_id"] = Dos_id = Tabela.Rows.Count == 0 ? 1 : Tabela.Rows.Cast<DataRow>().Max(w => (int)w["dos_id"]) + 1;
                r["kontr_id"] = Kontr_id;
                r["interfejs_id"] = InterfejsId;
                Tabela.Rows.Add(r);
            }
            r["pobierz_dok"] = PobierzDok;
            r["ws1"] = WS1;
            r["ws2"] = WS2;
            r["aktywny"] = Aktywny;
            r["mpf"] = MPF;
            r["gp"] = GP;
            r["komis_fiks"] = KomisFiks;
            r["komis_motonet"] = KomisMotonet;
            r["komis_pin"] = KomisPin;
            r["sprawdzaj_stan_cene"] = SprawdzajStanCene;
            return true;
        }

        /// <summary>1 deleted with its numbers, 0 refused while one of its numbers is in use, -1 no such record.</summary>
        public static int UsunDostawceOnline(int dosId)
        {
            var r = Tabela.Rows.Cast<DataRow>().FirstOrDefault(w => (int)w["dos_id"] == dosId);
            if (r == null) return -1;
            var numery = new NumeryDostawcy(dosId);
            if (numery.Wiersze.Any(n => (bool)n["uzyte"])) return 0;
            foreach (var n in numery.Wiersze.ToList()) n.Delete();
            r.Delete();
            Baza.Dane.AcceptChanges();
            return 1;
        }
    }

    /// <summary>The number sets (Fiks, Motonet, Pin, name) of one online supplier; one of them may be the main one.</summary>
    public class NumeryDostawcy
    {
        private readonly int dosId;

        public NumeryDostawcy(int dosId)
        {
            this.dosId = dosId;
        }

        private static DataTable Tabela { get { return Baza.Tabela("dostawcy_numery"); } }

        internal System.Collections.Generic.IEnumerable<DataRow> Wiersze
        {
            get { return Tabela.Rows.Cast<DataRow>().Where(r => (int)r["dos_id"] == dosId); }
        }

        private DataRow Wiersz(string nazwa)
        {
            return Wiersze.FirstOrDefault(r => (string)r["nazwa"] == nazwa);
        }

        public bool CzyNazwaIstnieje(string nazwa)
        {
            return Wiersz(nazwa) != null;
        }

        public DataTable ZwrocWszystkieNumery()
        {
            var dt = Tabela.Clone();
            foreach (var r in Wiersze) dt.ImportRow(r);
            return dt;
        }

        /// <summary>The name of the main set, or "" when none is main.</summary>
        public string ZwrocGlowneNumery()
        {
            var r = Wiersze.FirstOrDefault(w => (string)w["glowne"] == "T");
            return r == null ? "" : (string)r["nazwa"];
        }

        public void DodajNumery(string fiks, string motonet, string pin, string nazwa)
        {
            var id = Tabela.Rows.Count == 0 ? 1 : Tabela.Rows.Cast<DataRow>().Max(r => (int)r["dostnumery_id"]) + 1;
            Tabela.Rows.Add(id, dosId, fiks, motonet, pin, nazwa, "N", false);
        }

        public void EdytujNumery(string fiks, string motonet, string pin, string staraNazwa, string nazwa)
        {
            var r = Wiersz(staraNazwa);
            r["fiks"] = fiks;
            r["motonet"] = motonet;
            r["pin"] = pin;
            r["nazwa"] = nazwa;
        }

        public void UsunNumery(string nazwa)
        {
            Wiersz(nazwa).Delete();
            Tabela.AcceptChanges();
        }

        public void UstawGlowneNumery(int id, string nazwa)
        {
            foreach (var r in Wiersze) r["glowne"] = (int)r["dostnumery_id"] == id ? "T" : "N";
        }

        /// <summary>True when the set is used by documents, so it must not be deleted.</summary>
        public bool SprawdzUzycieNumerowDostawcyOnLine(int id)
        {
            return Wiersze.Any(r => (int)r["dostnumery_id"] == id && (bool)r["uzyte"]);
        }
    }
}
