// Stand-in for the ERP's dictionaries of currencies and payment methods
// (SelroTro.ObiektyDanych.Waluty, SposobPlatnosci), read from the store.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class Waluty
    {
        public static Dictionary<int, string> ZwrocNazwyWalut()
        {
            return Baza.Tabela("waluty").Rows.Cast<DataRow>().ToDictionary(r => (int)r["nr_waluty"], r => (string)r["nazwa"]);
        }
    }

    public static class SposobPlatnosci
    {
        public static Dictionary<int, string> ZwrocNazwySposobyPlatnosci()
        {
            return Baza.Tabela("sposoby_platnosci").Rows.Cast<DataRow>().ToDictionary(r => (int)r["nr_sposobu"], r => (string)r["nazwa"]);
        }

        /// <summary>The cash payment method.</summary>
        public static int GotowkaID
        {
            get { return (int)Baza.Tabela("sposoby_platnosci").Rows.Cast<DataRow>().First(r => (bool)r["gotowka"])["nr_sposobu"]; }
        }
    }
}
