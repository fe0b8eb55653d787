using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using KsztaltowanieCeny.Logic.Abstract;
using SelroTro.Kontrahenci.DiscoutGroups.Helpers;
using SelroTro.MotoDB.GrupyRabatowe.Services;
using SelroTro.MotoDB.Kontrahent.DiscoutGroup;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Models;

namespace SelroTro.Kontrahenci.Services
{
    /// <summary>
    /// A partner's discounts on the price-shaping tree: the partner's own positions laid over the
    /// standard values of the chosen discount profile.
    /// </summary>
    public class EditContractorDiscoutHandler
    {
        private readonly IConnectionHandler _connection;
        private readonly DiscoutGroupHandler _discoutGroupHandler;
        private readonly DiscoutGroupExtraOptionService _extraOptionService;

        /// <summary>
        /// The minimum margin is kept on each position by the DiscoutGroupHandler, so the margin
        /// handler is not needed for these operations.
        /// </summary>
        public EditContractorDiscoutHandler(IConnectionHandler connection, DiscoutGroupHandler discoutGroupHandler, MinMarginControlHandler minMarginControlHandler, DiscoutGroupExtraOptionService extraOptionService)
        {
            _connection = connection;
            _discoutGroupHandler = discoutGroupHandler;
            _extraOptionService = extraOptionService;
        }

        /// <summary>
        /// One view row per node, parents before their children. A position without a profile
        /// value of its own takes the nearest one above it (rotation, subgroup, group). Own
        /// discounts show black, profile values green, positions with neither grey; DiscoutValue
        /// is "" when the partner has no own discount.
        /// </summary>
        public IList<EditContractorDiscoutOnView> GetContractorDiscoutOnView(int kontrId, int profileNo, ObservableCollection<ITreeNode> nodes)
        {
            var own = _discoutGroupHandler.GetPositions(kontrId).ToDictionary(p => p.Position);
            var profile = new DictionaryDiscoutGroupHandler(_connection).GetProfileDiscouts(profileNo);
            var result = new List<EditContractorDiscoutOnView>();
            AddNodes(nodes, kontrId, own, profile, result);
            return result;
        }

        private void AddNodes(IEnumerable<ITreeNode> nodes, int kontrId, IDictionary<Tuple<int, int, int, int>, ContractorDiscoutPosition> own, IDictionary<Tuple<int, int, int, int>, decimal> profile, List<EditContractorDiscoutOnView> result)
        {
            foreach (var node in nodes)
            {
                var position = TreeNodeHelpers.DecodeTreeNode(node);
                ContractorDiscoutPosition p;
                own.TryGetValue(position, out p);
                var standard = StandardDiscout(profile, position);

                result.Add(new EditContractorDiscoutOnView
                {
                    DiscoutGroupPosition = position,
                    DiscoutGroupName = node.Name,
                    DiscoutValue = p?.Discout?.ToString() ?? "",
                    StandardDiscoutValue = (standard ?? 0m).ToString("##0.00"),
                    MinMarginControl = p != null && p.MinMarginControl,
                    MinMarginValue = p?.MinMargin,
                    ForAllSubgroups = _extraOptionService.GetForAllSubgroups(kontrId, position),
                    PreviousDiscountPercentageValue = p?.PreviousDiscout,
                    DateOfLastChangeToDiscountGroupValue = p?.ChangeDate,
                    UserWhoMadeLastChangeToDiscountGroupId = p?.UserId,
                    UserWhoMadeLastChangeToDiscountGroupSurnameName = p?.UserName,
                    ForeColor = p?.Discout != null ? Color.Black : standard != null ? Color.Green : Color.Gray
                });

                AddNodes(node.Children, kontrId, own, profile, result);
            }
        }

        private static decimal? StandardDiscout(IDictionary<Tuple<int, int, int, int>, decimal> profile, Tuple<int, int, int, int> position)
        {
            var keys = new[]
            {
                position,
                Tuple.Create(position.Item1, position.Item2, position.Item3, 0),
                Tuple.Create(position.Item1, position.Item2, 0, 0),
                Tuple.Create(position.Item1, 0, 0, 0)
            };
            foreach (var key in keys)
            {
                decimal value;
                if (profile.TryGetValue(key, out value))
                    return value;
            }
            return null;
        }

        /// <summary>
        /// Positions based on the profile need no row of their own, since their values are read
        /// from the profile on every load. Rows left without an own discount, margin control or
        /// minimum margin are therefore dropped.
        /// </summary>
        public void UpdatePositionsBasedOnProfileNo(int kontrId, int profileNo)
        {
            foreach (var p in _discoutGroupHandler.GetPositions(kontrId))
            {
                if (p.Discout == null && !p.MinMarginControl && (p.MinMargin ?? 0m) == 0m)
                    _discoutGroupHandler.DeletePosition(kontrId, p.Position);
            }
        }

        /// <summary>
        /// Stores each edited position as the partner's own, with its "all subgroups" option, and
        /// clears its edited flag. An empty DiscoutValue stores no own discount.
        /// </summary>
        public void UpdateEditedPositions(IEnumerable<EditContractorDiscoutOnView> positions, int profileNo, int kontrId, int userId)
        {
            foreach (var p in positions.ToList())
            {
                _discoutGroupHandler.SavePosition(new ContractorDiscoutPosition
                {
                    KontrId = kontrId,
                    Position = p.DiscoutGroupPosition,
                    Discout = string.IsNullOrEmpty(p.DiscoutValue) ? (decimal?)null : decimal.Parse(p.DiscoutValue),
                    MinMarginControl = p.MinMarginControl,
                    MinMargin = p.MinMarginValue,
                    PreviousDiscout = p.PreviousDiscountPercentageValue,
                    ChangeDate = p.DateOfLastChangeToDiscountGroupValue ?? DateTime.Now,
                    UserId = userId,
                    UserName = p.UserWhoMadeLastChangeToDiscountGroupSurnameName
                });
                _extraOptionService.SetForAllSubgroups(kontrId, p.DiscoutGroupPosition, p.ForAllSubgroups);
                p.EditedPosition = false;
            }
        }

        /// <summary>
        /// Removes the partner's own rows of the positions, so they fall back to the profile.
        /// </summary>
        public void DeletePositions(IEnumerable<EditContractorDiscoutOnView> positions, int profileNo, int kontrId)
        {
            foreach (var p in positions.ToList())
                _discoutGroupHandler.DeletePosition(kontrId, p.DiscoutGroupPosition);
        }
    }
}
