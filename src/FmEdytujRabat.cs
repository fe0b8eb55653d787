using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Models;
using SelroTro.Komponenty;

namespace SelroTro.Kontrahenci
{
    public partial class FmEdytujRabat : Form
    {
        private CLKomunikaty Teksty;
        private CLGrupaRabatowa Grupa;
        private CLRabat Rabat;
        /// <summary>
        /// This maps a group number (NrGrupy) to the discount from the customer's profile.
        /// </summary>
        private Dictionary<int, decimal> RabatyProfil;
        private EditContractorDiscoutOnView _discout;
        public bool OverrideSubDiscounts { get; internal set; }

        public FmEdytujRabat(CLGrupaRabatowa grupa, CLRabat rabat, Dictionary<int, decimal> rabaty_prof)
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            Grupa = grupa;
            Rabat = rabat;
            RabatyProfil = rabaty_prof;

            this.Text = Teksty.ZwrocTekst(125);
            lbGrupaOpis.Text = Teksty.ZwrocTekst(123) + ":";
            cbRabat.Text = Teksty.ZwrocTekst(1412) + " %:";
            lbRabProfOpis.Text = Teksty.ZwrocTekst(1423) + ":";
            cbBezpiecznik.Text = Teksty.ZwrocTekst(2056);
            lbMinMarza.Text = Teksty.ZwrocTekst(2203);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;

            lbGrupa.Text = grupa.NazwaGrupy;

            WypelnijDane();

            this.ActiveControl = edRabat;
            // This selects the first five characters of the shown value, such as "12.50", so
            // typing replaces it.
            edRabat.Select(0, 5);

            // CheckedChanged fires only on an actual change, so it is called here to set
            // edRabat.Enabled when Checked stays false.
            cbRabat_CheckedChanged(null, null);
        }

        public FmEdytujRabat(EditContractorDiscoutOnView discout, CLKomunikaty teksty)
        {
            InitializeComponent();
            _discout = discout;
            Teksty = teksty;

            // The designer hides this box, so it appears only when the form is built by this
            // constructor.
            cbOverrideSubDiscounts.Enabled = true;

            SetDataToUIControls();

            cbRabat_CheckedChanged(null, null);
        }

        private void SetDataToUIControls()
        {
            lbGrupa.Text = _discout.DiscoutGroupName;
            lbRabProf.Text = _discout.StandardDiscoutValue + "%";
            // A null or empty value shows as 0. Parsing uses the current culture. Both numeric
            // boxes allow -100 to 100, and assigning a value outside that range throws.
            edRabat.Value = decimal.Parse(string.IsNullOrEmpty(_discout.DiscoutValue) ? "0" : _discout.DiscoutValue);
            // A stored individual discount of exactly 0 comes back with the box unticked.
            cbRabat.Checked = edRabat.Value != decimal.Zero;
            edMinMarza.Value = _discout.MinMarginValue.GetValueOrDefault();
            cbBezpiecznik.Checked = _discout.MinMarginControl;
            cbOverrideSubDiscounts.Visible = true;
            cbOverrideSubDiscounts.Checked = _discout.ForAllSubgroups;
        }

        private void WypelnijDane()
        {
            decimal rabp;
            // If the group is missing, TryGetValue leaves rabp at 0, so the label shows "0 %".
            RabatyProfil.TryGetValue(Grupa.NrGrupy, out rabp);
            lbRabProf.Text = rabp.ToString() + " %";

            // When there is no record, only the profile discount is filled in, and the other
            // controls keep their designer defaults.
            if (Rabat == null) return;

            cbBezpiecznik.Checked = Rabat.KontrolaMarzy == "T" ? true : false;
            edMinMarza.Value = Rabat.MinMarza;

            // Only source "R" (individual) fills edRabat. "P" and "B" leave it at the default.
            if (Rabat.Zrodlo == "R")
            {
                edRabat.Value = Rabat.Rabat;
                cbRabat.Checked = true;
            }
                
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Declining the confirmation cancels the save and keeps the dialog open.
            if (cbOverrideSubDiscounts.Checked
                && Teksty.Pytanie(2279) != DialogResult.Yes)
                return;

            decimal? previousDiscout = null;

            var currentUserID = CLUzytkownik.Uzytkownik.Uzyt_id;
            var currentUserFullName = CLUzytkownik.Uzytkownik.NazwiskoImie;
            var discoutModificationDate = DateTime.Now;

            // This path uses _discout from the second constructor. The else path uses Grupa and
            // RabatyProfil from the first.
            if (CLOgolne.KsztaltowanieCenyRabat == true)
            {
                if (!String.IsNullOrEmpty(_discout.DiscoutValue))
                {
                    previousDiscout = decimal.Parse(_discout.DiscoutValue);
                }
                else
                {
                    decimal zero = 0m;
                    previousDiscout = zero;
                }

                
                _discout.UpdateDiscout(cbRabat.Checked,
                                       edRabat.Value,
                                       (decimal?)edMinMarza.Value,
                                       cbBezpiecznik.Checked,
                                       cbOverrideSubDiscounts.Checked,
                                       previousDiscout,
                                       discoutModificationDate, 
                                       currentUserID,
                                       currentUserFullName);
            }
            else
            {
                // A new record takes the current minimum margin. Its other fields are overwritten
                // below.
                Rabat = Rabat ?? new CLRabat(Grupa.NrGrupy, 0, "N", "B", "T", (decimal)edMinMarza.Value);
                // The old value is captured before it is overwritten below.
                previousDiscout = Rabat.Rabat;

                if (cbRabat.Checked)
                {
                    Rabat.Rabat = edRabat.Value;
                    Rabat.Zrodlo = "R";
                }
                else if (RabatyProfil.TryGetValue(Grupa.NrGrupy, out Rabat.Rabat))
                    Rabat.Zrodlo = "P";
                else
                {
                    Rabat.Rabat = 0;
                    Rabat.Zrodlo = "B";
                }

                Rabat.KontrolaMarzy = cbBezpiecznik.Checked == false ? "N" : "T";
                Rabat.MinMarza = (decimal)edMinMarza.Value;

                // Set discout modification property
                Rabat.PoprzedniaWartoscRabatu = previousDiscout;
                // This is local time from DateTime.Now.
                Rabat.DataOstatniejZmianyWartosciRabatu = discoutModificationDate;
                Rabat.UzytKtoryDokonalOstatniejZmianyWartosciRabatuId = currentUserID;
                Rabat.UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie = currentUserFullName;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// After Cancel, or on the _discout path, this returns the record as passed in, which may
        /// be null.
        /// </summary>
        public CLRabat ZwrocRabat()
        {
            return Rabat;
        }

        // Obsluga lapania klawiatury
        private void FmEdytujRabat_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is true, the form sees Escape before the focused control.
            if (e.KeyCode == Keys.Escape)
            { btAnuluj_Click(null, null); }
        }

        private void edRabat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { btZapisz_Click(null, null); }
        }

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int SetForegroundWindow(int hWnd);

        private void FmEdytujRabat_Load(object sender, EventArgs e)
        {
            // User32 exists only on Windows; elsewhere (Mono) the form activates itself.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetForegroundWindow((int) this.Handle);
            else
                Activate();
        }

        private void cbOverrideSubDiscounts_CheckedChanged(object sender, EventArgs e)
        {
            OverrideSubDiscounts = cbOverrideSubDiscounts.Checked;
        }

        private void cbRabat_CheckedChanged(object sender, EventArgs e)
        {
            // The individual discount is editable only while its box is ticked.
            edRabat.Enabled = cbRabat.Checked;
        }
    }
}
