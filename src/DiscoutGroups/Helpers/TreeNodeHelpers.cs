/*
 * Turns a node of the discount tree into a tuple of discount group, subgroup, rotation and
 * price-interval IDs, leaving 0 for levels the node does not reach. Unknown node types throw.
 */
using System;
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.Logic.Models;

namespace SelroTro.Kontrahenci.DiscoutGroups.Helpers
{
    public static class TreeNodeHelpers
    {
        /// <summary>
        /// Parent links fill the upper levels: a Rotation with ID 7 under SubGroup 3 under group 12
        /// gives (12, 3, 7, 0).
        /// </summary>
        public static Tuple<int, int, int, int> DecodeTreeNode(ITreeNode node)
        {
            var discout = 0;
            var subgroup = 0;
            var rotation = 0;
            var value = 0;

            if (node is DiscountGroup d)
            {
                discout = d.ID;
            }
            else if (node is SubGroup s)
            {
                subgroup = s.ID;
                discout = s.Parent.ID;
            }
            else if (node is Rotation r)
            {
                rotation = r.ID;

                // This is an exact type check; any other parent is taken as the discount group,
                // leaving subgroup 0.
                if (r.Parent.GetType() == typeof(SubGroup))
                {
                    discout = r.Parent.Parent.ID;
                    subgroup = r.Parent.ID;
                }
                else
                {
                    discout = r.Parent.ID;
                }
            }
            else if (node is PriceIntervals i)
            {
                // Price intervals carry their own IDs; a missing group ID is rejected.
                if (i.DiscoutGroup == 0) throw new ArgumentException("Przedzial cenowy zawiera niepoprawne dane");

                value = i.ID;
                rotation = i.Rotation;
                subgroup = i.SubGroup;
                discout = i.DiscoutGroup;
            }

            else
            {
                throw new ArgumentOutOfRangeException("Nie rozpoznano gałęzi w Slowniki.DiscoutGroups");
            }

            return new Tuple<int, int, int, int>(discout, subgroup, rotation, value);
        }
    }
}
