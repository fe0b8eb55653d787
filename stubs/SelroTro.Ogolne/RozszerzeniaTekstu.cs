// Stand-in for the ERP's SelroTro.Ogolne string extensions: the text-to-number conversion
// that the module applies to the rows the data layer returns.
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
    }
}
