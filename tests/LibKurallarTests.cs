/*
 * Pins down the Lib helpers on plain values: barcode check digits, the bounds Genel.DecimalKontrol
 * accepts, and the SQL literal text Format writes for prices, decimals, strings and dates.
 */
using Lib;
using System;
using Xunit;

namespace Tests
{
    public class LibKurallarTests
    {
        [Fact]
        public void BarkodKontrolHanesi()
        {
            // The expected digit follows the EAN-13 rule: the twelve digits weighted 1,3,1,3… sum
            // to 20 + 3 × 23 = 89, and 10 − 9 = 1 is the check digit.
            Assert.Equal("4006381333931", Genel.BarkodOlustur("400638133393"));
            // A 13th digit given is replaced by the computed one.
            Assert.Equal("4006381333931", Genel.BarkodOlustur("4006381333939"));
            Assert.Equal("", Genel.BarkodOlustur("12345"));
            // Leading zeros keep their digit positions.
            Assert.Equal("0012345678905", Genel.BarkodOlustur("001234567890"));
        }

        [Fact]
        public void DecimalSinirlari()
        {
            Assert.False(Genel.DecimalKontrol("0"));
            Assert.True(Genel.DecimalKontrol("99999"));
            Assert.False(Genel.DecimalKontrol("100000"));
            Assert.False(Genel.DecimalKontrol("abc"));
        }

        [Fact]
        public void SqlDegerBicimleri()
        {
            Assert.Equal("12.5", Format.Fyt(12.500m));
            Assert.Equal("0.12346", Format.Dec(0.123456m));
            // The apostrophe is dropped and the trailing space trimmed before the text is wrapped
            // in N'…'.
            Assert.Equal("N'ONeil'", Format.Str("O'Neil "));
            Assert.Equal("NULL", Format.Trh(DateTime.MinValue, true));
            Assert.Equal("'2026.01.02 03:04:05'", Format.Trh(new DateTime(2026, 1, 2, 3, 4, 5), true));
        }
    }
}
