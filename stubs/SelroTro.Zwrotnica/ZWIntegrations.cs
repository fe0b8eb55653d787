// Stand-in for SelroTro.Zwrotnica.ZWIntegrations: the partner addresses kept for the ERP's
// integrations (table "adresy_kontrahenta": one row per partner and address kind), with the
// address type and the extended partner record they come in.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace SelroTro.Zwrotnica
{
    public enum AddressType
    {
        ContractorAddress,
        ContractorDeliveryAddress,
        ContractorInvoiceAddress
    }

    public class AddressBase
    {
        /// <summary>An empty address; updating with it deletes the stored one.</summary>
        public AddressBase()
        {
        }

        public AddressBase(string name, string streetName, string buildingNumber, string apartmentNumber, string city, string postCode, string countryCode, string phoneNumber)
        {
            Name = name;
            StreetName = streetName;
            BuildingNumber = buildingNumber;
            ApartmentNumber = apartmentNumber;
            City = city;
            PostCode = postCode;
            CountryCode = countryCode;
            PhoneNumber = phoneNumber;
        }

        public string Name { get; }

        public string StreetName { get; }

        public string City { get; }

        public string PostCode { get; }

        /// <summary>ISO 3166 alpha-3 code ("POL").</summary>
        public string CountryCode { get; }

        public string PhoneNumber { get; }

        internal string BuildingNumber { get; }

        internal string ApartmentNumber { get; }

        /// <summary>No name, street, number, city, post code or phone (the country alone does not count).</summary>
        public bool IsEmpty()
        {
            return new[] { Name, StreetName, BuildingNumber, ApartmentNumber, City, PostCode, PhoneNumber }.All(string.IsNullOrWhiteSpace);
        }

        /// <summary>"" when valid, else one line per error: the name is required, and a Polish post
        /// code has the form 00-000.</summary>
        public string ValidateForCreate(AddressType typ)
        {
            var bledy = "";
            if (string.IsNullOrWhiteSpace(Name)) bledy += typ + ": brak nazwy\n";
            if (CountryCode == "POL" && !string.IsNullOrWhiteSpace(PostCode) && !Regex.IsMatch(PostCode.Trim(), "^[0-9]{2}-[0-9]{3}$"))
                bledy += typ + ": kod pocztowy " + PostCode + " nie ma postaci 00-000\n";
            return bledy;
        }

        /// <summary>As ValidateForCreate; an empty address (deleting the stored one) is valid.</summary>
        public string ValidateForUpdate(AddressType typ)
        {
            return IsEmpty() ? "" : ValidateForCreate(typ);
        }
    }

    /// <summary>A partner with its three integration addresses (empty ones when none is stored).</summary>
    public class ContractorExtended
    {
        public AddressBase CommonAddress { get; internal set; }

        public AddressBase DeliveryAddress { get; internal set; }

        public AddressBase InvoiceAddress { get; internal set; }
    }

    public class ZWIntegrations
    {
        /// <summary>The partner's addresses; null for an unknown partner or one with no extended
        /// record (no address stored yet).</summary>
        public ContractorExtended GetContractorExtended(int kontrId)
        {
            if (Tabele.Kontrahent(kontrId) == null || Tabele.Wiersze("adresy_kontrahenta", "kontr_id", kontrId).Count == 0) return null;
            return new ContractorExtended
            {
                CommonAddress = Adres(kontrId, AddressType.ContractorAddress),
                DeliveryAddress = Adres(kontrId, AddressType.ContractorDeliveryAddress),
                InvoiceAddress = Adres(kontrId, AddressType.ContractorInvoiceAddress)
            };
        }

        public void CreateNewAddress(AddressBase adres, int kontrId, AddressType typ)
        {
            UpdateContractorAddress(adres, kontrId, typ);
        }

        /// <summary>Stores the address of that kind, replacing the old one; an empty address deletes it.</summary>
        public void UpdateContractorAddress(AddressBase adres, int kontrId, AddressType typ)
        {
            foreach (var r in Wiersze(kontrId, typ)) r.Table.Rows.Remove(r);
            if (!adres.IsEmpty())
                Baza.Tabela("adresy_kontrahenta").Rows.Add(kontrId, typ.ToString(), adres.Name, adres.StreetName, adres.BuildingNumber, adres.ApartmentNumber,
                    adres.City, adres.PostCode, adres.CountryCode, adres.PhoneNumber);
        }

        private static AddressBase Adres(int kontrId, AddressType typ)
        {
            var r = Wiersze(kontrId, typ).FirstOrDefault();
            if (r == null) return new AddressBase();
            return new AddressBase(Tabele.Tekst(r, "nazwa"), Tabele.Tekst(r, "ulica"), Tabele.Tekst(r, "nr_domu"), Tabele.Tekst(r, "nr_lokalu"),
                Tabele.Tekst(r, "miejscowosc"), Tabele.Tekst(r, "kod"), Tabele.Tekst(r, "kod_kraju"), Tabele.Tekst(r, "telefon"));
        }

        private static List<DataRow> Wiersze(int kontrId, AddressType typ)
        {
            return Tabele.Wiersze("adresy_kontrahenta", "kontr_id", kontrId).Where(r => Tabele.Tekst(r, "rodzaj") == typ.ToString()).ToList();
        }
    }
}
