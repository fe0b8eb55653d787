/*
 * Tests two pieces of the discount-group module. The first is TreeNodeHelpers.DecodeTreeNode,
 * which turns a tree node into a (group, subgroup, rotation, price interval) tuple of IDs. The
 * second is a pair of wrappers that pass ISynchronized calls on to an inner object, counted by a
 * local stub.
 */
using System;
using KsztaltowanieCeny.Logic.Nodes.Structure;
using KsztaltowanieCeny.Logic.Models;
using SelroTro.Kontrahenci.DiscoutGroups;
using SelroTro.Kontrahenci.DiscoutGroups.Helpers;
using SelroTro.Ogolne.Abstractions.Slowniki;
using Xunit;

namespace Kontrahenci.Tests
{
    public class DiscoutGroupsTests
    {
        private class InnyWezel : Node
        {
        }

        private class Synchronizacja : ISynchronized
        {
            /// <summary>
            /// Adds 1 for each IsSynchronized and 10 for each Synchronize, so one total shows how
            /// many calls of each kind arrived.
            /// </summary>
            public int Wywolania;

            public bool IsSynchronized()
            {
                Wywolania++;
                return true;
            }

            public void Synchronize()
            {
                Wywolania += 10;
            }
        }

        [Fact]
        public void DekodowanieWezlowDrzewa()
        {
            var grupa = new DiscountGroup { ID = 3 };
            var podgrupa = new SubGroup { ID = 5, Parent = grupa };

            // A Rotation under a SubGroup takes group 3 from the SubGroup's parent. Hung directly
            // under the group, it gets 0 in the subgroup slot.
            Assert.Equal(Tuple.Create(3, 5, 7, 0), TreeNodeHelpers.DecodeTreeNode(new Rotation { ID = 7, Parent = podgrupa }));
            Assert.Equal(Tuple.Create(3, 0, 8, 0), TreeNodeHelpers.DecodeTreeNode(new Rotation { ID = 8, Parent = grupa }));
            Assert.Equal(Tuple.Create(3, 5, 7, 9), TreeNodeHelpers.DecodeTreeNode(new PriceIntervals { ID = 9, DiscoutGroup = 3, SubGroup = 5, Rotation = 7 }));
            // A PriceIntervals node carries its path in its own properties, so leaving the group
            // and subgroup unset is rejected.
            Assert.Throws<ArgumentException>(() => TreeNodeHelpers.DecodeTreeNode(new PriceIntervals { ID = 9, Rotation = 7 }));
            Assert.Throws<ArgumentOutOfRangeException>(() => TreeNodeHelpers.DecodeTreeNode(new InnyWezel { ID = 1 }));
        }

        [Fact]
        public void OpakowaniaPrzekazujaObaWywolania()
        {
            var wewnetrzna = new Synchronizacja();
            ISynchronized[] opakowania = { new ContractorMinMarginHandler(wewnetrzna), new DiscoutGroupSynchronization(wewnetrzna) };
            foreach (var o in opakowania)
            {
                Assert.True(o.IsSynchronized());
                o.Synchronize();
            }
            // Each of the two wrappers forwards one IsSynchronized (+1) and one Synchronize (+10):
            // 2 × 11 = 22.
            Assert.Equal(22, wewnetrzna.Wywolania);
        }
    }
}
