/*
 * Declares, inside the partial form, a small numbered date-range holder and an enum choosing
 * between day and month periods.
 */
using System;
using System.Windows.Forms;
using ZedGraph;

namespace SelroTro.Kontrahenci
{
    public partial class FmAnalizy : Form
    {
        internal class Okres
        {
            public int Numer { get; set; }
            public DateTime DataOd { get; set; }
            public DateTime DataDo { get; set; }

            /// <summary>
            /// Stores the three values unchanged, without checking that dataOd comes before dataDo.
            /// </summary>
            internal Okres(int numer, DateTime dataOd, DateTime dataDo)
            {
                this.Numer = numer;
                this.DataOd = dataOd;
                this.DataDo = dataDo;
            }
        }

        public enum TimePeriodType { Days, Months }
    }
}
