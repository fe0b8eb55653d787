/*
 * Checks the partner turnover sum service against the store data for partner 1 from 1 March to 31
 * August 2025, once for each source: invoice, receipt and total. It also checks two helpers on
 * their own: the margin percent gives 0 for a netto of 0, and GetLastDayOfMonth lands on 29
 * February in the leap year 2024.
 */
using System;
using SelroTro.Kontrahenci.AnalizaObrotow;
using SelroTro.Kontrahenci.AnalizaObrotow.Services;
using SelroTro.Kontrahenci.Extensions;
using Xunit;

namespace Kontrahenci.Tests
{
    public class AnalizaObrotowTests
    {
        [Fact]
        public void SumaObrotowKontrahentaZaOkresWedlugZrodla()
        {
            // The same service and param serve all three calls, and only RodzajObrotu changes
            // between them, so the partner list and the service-margin flag stay set.
            var serwis = new OborotySumaService(new AnalizaKontrahentaRepo(), new KalkulatroMarzy());
            var param = new ObrotySumaKontrahentParams();
            param.ListaKontrahentow.Add(1);
            param.UwzglednijMarzeZaUslugi = true;
            var od = new DateTime(2025, 3, 1);
            var @do = new DateTime(2025, 8, 31);

            param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Faktura;
            var faktury = serwis.ZwrocObrotySuma(param, od, @do);
            Assert.Equal(3771.54m, faktury.Netto);
            Assert.Equal(4639.01m, faktury.Brutto);
            Assert.Equal(742.37m, faktury.Marza);
            Assert.Equal(27m, faktury.Ilosc);
            // The margin percent is margin over netto times 100, here 742.37 / 3771.54 × 100,
            // about 19.68.
            Assert.Equal(742.37m / 3771.54m * 100, faktury.MarzaProc);

            param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Paragon;
            Assert.Equal(1352.77m, serwis.ZwrocObrotySuma(param, od, @do).Netto);

            param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Ogolem;
            var calosc = serwis.ZwrocObrotySuma(param, od, @do);
            // The total is both sources added together: 3771.54 + 1352.77 = 5124.31 netto, and 36
            // − 27 = 9 pieces come from receipts.
            Assert.Equal(5124.31m, calosc.Netto);
            Assert.Equal(36m, calosc.Ilosc);
        }

        [Fact]
        public void MarzaProcentowaPrzyZerowymNettoToZero()
        {
            Assert.Equal(0m, new KalkulatroMarzy().PrzeliczMarzeProcentowa(0m, 50m));
        }

        [Fact]
        public void OstatniDzienLutegoWRokuPrzestepnym()
        {
            Assert.Equal(new DateTime(2024, 2, 29), new DateTime(2024, 2, 10).GetLastDayOfMonth());
        }
    }
}
