/*
 * Checks the main window opened by TestBase.AnaEkran: its title with a region stored in the
 * registry, that the home item keeps a single home tab, and that the invoice and quote items open
 * separate children of the same form.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class AnaEkranTests
    {
        [Fact]
        public void BolgeBasligiVeAyniSekme()
        {
            string eski = TalvaDex.Reg.Oku("Bolge");
            TalvaDex.Reg.Kaydet("Bolge", "Mersin");
            try
            {
                using (var f = TestBase.AnaEkran())
                {
                    Assert.Equal("MivotoPos", f.Text);
                    Assert.Single(f.MdiChildren.OfType<TalvaDex.frmAnaSekme>());

                    TestBase.Tikla(f, "barAnaSayfa");
                    Assert.Single(f.MdiChildren.OfType<TalvaDex.frmAnaSekme>());
                }
            }
            finally
            {
                // The saved Bolge value goes back and TopluOku reloads the settings, so later
                // tests see the region they had.
                TalvaDex.Reg.Kaydet("Bolge", eski);
                TalvaDex.Reg.TopluOku();
            }
        }

        [Fact]
        public void FaturaVeTeklifAyriSekmeler()
        {
            TestBase.Giris("1");
            using (var f = TestBase.AnaEkran())
            {
                TestBase.Tikla(f, "barFaturaIslemleri");
                TestBase.Tikla(f, "barTeklifIslemleri");
                TestBase.Tikla(f, "barTeklifIslemleri");
                // Pressing the quote item twice must not add a third child, so two children of
                // this form type means one invoice tab and one quote tab.
                Assert.Equal(2, f.MdiChildren.OfType<TalvaDex.Kayitlar.frmFaturaIslemleri>().Count());
            }
        }
    }
}
