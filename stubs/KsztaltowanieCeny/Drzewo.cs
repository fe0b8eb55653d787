// Stand-in for the ERP's price-shaping library (KsztaltowanieCeny): reading the branches of the
// tree of discount groups from the store (table drzewo_rabatowe, one row per node) and building
// the tree of nodes from them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using KsztaltowanieCeny.Logic.ExchangeModels;
using KsztaltowanieCeny.Logic.Models;
using KsztaltowanieCeny.Logic.Nodes.Structure;
using SelroTro.Zwrotnica;

namespace KsztaltowanieCeny.Logic.ExchangeModels
{
    /// <summary>One node of the tree by its position (group, subgroup, rotation, price interval; 0 where a level does not apply).</summary>
    public class Branch
    {
        public int DiscoutGroup { get; set; }

        public int SubGroup { get; set; }

        public int Rotation { get; set; }

        public int PriceInterval { get; set; }

        public string Name { get; set; }

        public decimal DefaultValue { get; set; }
    }
}

namespace KsztaltowanieCeny.Logic.Service
{
    public class BranchHandler
    {
        public List<Branch> GetBranches()
        {
            return Baza.Tabela("drzewo_rabatowe").Rows.Cast<DataRow>().Select(r => new Branch
            {
                DiscoutGroup = (int)r["grupa"],
                SubGroup = (int)r["podgrupa"],
                Rotation = (int)r["rotacja"],
                PriceInterval = (int)r["przedzial"],
                Name = (string)r["nazwa"],
                DefaultValue = (decimal)r["wartosc_domyslna"]
            }).ToList();
        }
    }
}

namespace KsztaltowanieCeny.UI.Helpers
{
    /// <summary>Builds the tree from the branches: groups under the root, subgroups under their group,
    /// rotations under their subgroup or group, price intervals under the nearest of these.</summary>
    public class TreeBuilder
    {
        private readonly IEnumerable<Branch> galezie;

        public TreeBuilder(IEnumerable<Branch> branches)
        {
            galezie = branches;
        }

        /// <summary>The root; null until CreateTree has run.</summary>
        public Node TreeNode { get; private set; }

        public void CreateTree()
        {
            TreeNode = new Node { Name = "" };
            var wezly = new Dictionary<Tuple<int, int, int, int>, Node>();
            foreach (var b in galezie.OrderBy(b => b.DiscoutGroup).ThenBy(b => b.SubGroup).ThenBy(b => b.Rotation).ThenBy(b => b.PriceInterval))
            {
                Node wezel;
                var przodkowie = new List<Tuple<int, int, int, int>>();
                if (b.PriceInterval != 0)
                {
                    wezel = new PriceIntervals { ID = b.PriceInterval, DiscoutGroup = b.DiscoutGroup, SubGroup = b.SubGroup, Rotation = b.Rotation };
                    przodkowie.Add(Tuple.Create(b.DiscoutGroup, b.SubGroup, b.Rotation, 0));
                    przodkowie.Add(Tuple.Create(b.DiscoutGroup, b.SubGroup, 0, 0));
                }
                else if (b.Rotation != 0)
                {
                    wezel = new Rotation { ID = b.Rotation };
                    przodkowie.Add(Tuple.Create(b.DiscoutGroup, b.SubGroup, 0, 0));
                }
                else if (b.SubGroup != 0)
                    wezel = new SubGroup { ID = b.SubGroup };
                else
                    wezel = new DiscountGroup { ID = b.DiscoutGroup };
                przodkowie.Add(Tuple.Create(b.DiscoutGroup, 0, 0, 0));

                Node rodzic = wezel is DiscountGroup ? TreeNode : przodkowie.Where(wezly.ContainsKey).Select(k => wezly[k]).FirstOrDefault();
                if (rodzic == null) continue;
                wezel.Name = b.Name;
                wezel.DefaultValue = b.DefaultValue;
                wezel.Parent = rodzic;
                rodzic.Children.Add(wezel);
                wezly[Tuple.Create(b.DiscoutGroup, b.SubGroup, b.Rotation, b.PriceInterval)] = wezel;
            }
        }
    }
}
