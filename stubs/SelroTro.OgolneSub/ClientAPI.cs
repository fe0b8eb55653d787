// Stand-in for SelroTro.Ogolne.ClientAPI.Domain: a company's record in the public register
// (REGON, BIR), as the register client returns it.
namespace SelroTro.Ogolne.ClientAPI.Domain
{
    public class FirmBir
    {
        public string Name { get; set; }

        public string Street { get; set; }

        public string City { get; set; }

        public string ZipCode { get; set; }

        public string Regon { get; set; }

        /// <summary>The province in the register's spelling (capitals).</summary>
        public string Province { get; set; }

        public string District { get; set; }
    }
}
