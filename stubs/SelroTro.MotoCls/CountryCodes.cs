// Stand-in for SelroTro.MotoCls.Common.CountryCodes: the ERP's dictionary of countries, Polish
// name <-> ISO 3166 alpha-3 code, read from the store (table panstwa_iso).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.MotoCls.Common.CountryCodes
{
    /// <summary>The countries by Polish name (Key) with their code (Value).</summary>
    public class CountryCodesISO3166_PL : Dictionary<string, string>
    {
        public CountryCodesISO3166_PL()
        {
            foreach (DataRow r in Baza.Tabela("panstwa_iso").Rows)
                Add((string)r["nazwa"], (string)r["kod"]);
        }
    }

    public static class UserCountryCodes
    {
        /// <summary>The code of the country with this Polish name (any letter case); "" when unknown.</summary>
        public static string GetCountryCode(string countryNamePL)
        {
            return new CountryCodesISO3166_PL().FirstOrDefault(p => string.Equals(p.Key, countryNamePL, StringComparison.OrdinalIgnoreCase)).Value ?? "";
        }

        /// <summary>The Polish name of the country with this code; "" when unknown.</summary>
        public static string GetCountryNamePL(string countryCode)
        {
            return new CountryCodesISO3166_PL().FirstOrDefault(p => p.Value == countryCode).Key ?? "";
        }

        public static bool CountryCodeExists(string countryCode)
        {
            return new CountryCodesISO3166_PL().ContainsValue(countryCode ?? "");
        }
    }
}

namespace SelroTro.MotoCls.Common
{
    /// <summary>A partner's geographic position, stored as JSON {Lat, Lng}.</summary>
    public class GeoPosition
    {
        public double Lat { get; set; }

        public double Lng { get; set; }
    }
}
