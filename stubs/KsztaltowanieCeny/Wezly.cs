// Stand-in for the ERP's price-shaping library (KsztaltowanieCeny.Logic): the nodes of the
// tree of discount groups, subgroups, rotations and price intervals.
using System.Collections.ObjectModel;

namespace KsztaltowanieCeny.Logic.Abstract
{
    public interface ITreeNode
    {
        int ID { get; }

        string Name { get; }

        /// <summary>The node's default markup in percent.</summary>
        decimal DefaultValue { get; }

        ITreeNode Parent { get; }

        ObservableCollection<ITreeNode> Children { get; }
    }
}

namespace KsztaltowanieCeny.Logic.Nodes.Structure
{
    using KsztaltowanieCeny.Logic.Abstract;

    /// <summary>A node of the tree; the tree's root is a plain Node whose children are the discount groups.</summary>
    public class Node : ITreeNode
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public decimal DefaultValue { get; set; }

        public ITreeNode Parent { get; set; }

        public ObservableCollection<ITreeNode> Children { get; } = new ObservableCollection<ITreeNode>();
    }
}

namespace KsztaltowanieCeny.Logic.Models
{
    using KsztaltowanieCeny.Logic.Nodes.Structure;

    public class DiscountGroup : Node
    {
    }

    public class SubGroup : Node
    {
    }

    /// <summary>A rotation hangs under a subgroup or straight under a discount group.</summary>
    public class Rotation : Node
    {
    }

    /// <summary>A price interval carries the IDs of its group, subgroup and rotation itself.</summary>
    public class PriceIntervals : Node
    {
        public int DiscoutGroup { get; set; }

        public int SubGroup { get; set; }

        public int Rotation { get; set; }
    }
}
