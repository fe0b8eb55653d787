namespace SelroTro.Kontrahenci.Services
{
    /// <summary>
    /// The value columns of the price-shaping discount tree (FmDodajEdytujKontr.ZbudujListeRabatow),
    /// by index. The CSV export and import read the column given and the second and third to its
    /// right.
    /// </summary>
    public enum DiscountOrderBy
    {
        ByProfile = 1
    }
}
