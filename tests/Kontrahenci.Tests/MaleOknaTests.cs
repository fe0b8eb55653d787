using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;
using Xunit;

namespace Kontrahenci.Tests
{
    public class MaleOknaTests
    {
        public MaleOknaTests()
        {
            Formy.NowaBaza();
        }

        [Fact]
        public void NipTakiSamPokazujeKontrahentowIZwracaDecyzje()
        {
            var tabela = new ZWKontrahent().SprawdzNIP("5580730219");
            using (var okno = new FmNipTakiSam("5580730219", true, tabela))
            {
                var lista = Formy.Pole<ContainerListView>(okno, "tvKontr");
                Assert.Equal(new[] { "AUTOMAX", "AUTOMAX-KRK" }, new[] { lista.Items[0].Text, lista.Items[1].Text });
                Formy.OdpowiedzOknu<FmNipTakiSam>(f => Formy.Klik(f, "btZamknij"));
                Assert.Equal(DialogResult.OK, okno.ShowDialog());
            }
            using (var okno = new FmNipTakiSam("00101", false, new ZWKontrahent().SprawdzFiks("00101")))
            {
                Formy.OdpowiedzOknu<FmNipTakiSam>(f => Formy.Klik(f, "btAnuluj"));
                Assert.Equal(DialogResult.Cancel, okno.ShowDialog());
            }
        }
    }
}
