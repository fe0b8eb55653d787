// Stand-in for the ERP's SelroTro.Ogolne extensions: the conversions to numbers that the
// module applies to the rows the data layer returns and to the values of its number boxes.
using System;
using System.Globalization;

namespace SelroTro.Ogolne
{
    public static class RozszerzeniaTekstu
    {
        /// <summary>Reads "12,5" and "12.5" alike; an empty text is 0.</summary>
        public static decimal ToDecimal(this string tekst)
        {
            if (string.IsNullOrWhiteSpace(tekst)) return 0;
            return decimal.Parse(tekst.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static int ToInt(this decimal liczba)
        {
            return (int)liczba;
        }

        public static int ToInt(this object wartosc)
        {
            return Convert.ToInt32(wartosc);
        }
    }
}
