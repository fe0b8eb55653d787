// Stand-in for the ERP's price-shaping library (KsztaltowanieCeny.Logic): the nodes of the
// tree of discount groups, subgroups, rotations and price intervals.
namespace KsztaltowanieCeny.Logic.Abstract
{
    public interface ITreeNode
    {
        int ID { get; }

        ITreeNode Parent { get; }
    }
}

namespace KsztaltowanieCeny.Logic.Models
{
    using KsztaltowanieCeny.Logic.Abstract;

    public class DiscountGroup : ITreeNode
    {
        public int ID { get; set; }

        public ITreeNode Parent { get; set; }
    }

    public class SubGroup : ITreeNode
    {
        public int ID { get; set; }

        public ITreeNode Parent { get; set; }
    }

    public class Rotation : ITreeNode
    {
        public int ID { get; set; }

        public ITreeNode Parent { get; set; }
    }

    /// <summary>A price interval carries the IDs of its group, subgroup and rotation itself.</summary>
    public class PriceIntervals : ITreeNode
    {
        public int ID { get; set; }

        public ITreeNode Parent { get; set; }

        public int DiscoutGroup { get; set; }

        public int SubGroup { get; set; }

        public int Rotation { get; set; }
    }
}
