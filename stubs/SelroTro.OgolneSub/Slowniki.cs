// Stand-in for SelroTro.Ogolne.Dto.Slowniki: the ERP's dictionary records; an attribute that a
// partner can be given.
namespace SelroTro.Ogolne.Dto.Slowniki
{
    /// <summary>Two attributes are equal when their ids are.</summary>
    public class AttributeDto
    {
        public int AttributeId { get; set; }

        public string AttributeName { get; set; }

        public override bool Equals(object obj)
        {
            return obj is AttributeDto a && a.AttributeId == AttributeId;
        }

        public override int GetHashCode()
        {
            return AttributeId;
        }
    }
}
