using System;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne.Models;

namespace SelroTro.Kontrahenci.Services
{
    /// <summary>
    /// Keeps the rows of the price-shaping discount tree in step with the positions behind them.
    /// </summary>
    public static class GridViewHelper
    {
        /// <summary>
        /// Finds the row whose Tag is the position, at any depth, and rewrites its discount, margin
        /// and last-change cells the same way FmDodajEdytujKontr fills them. No row, no change.
        /// </summary>
        public static void RefreshContractorEditDiscoutGridView(ContainerListView clv, EditContractorDiscoutOnView position)
        {
            var lvi = Znajdz(clv.Items, position);
            if (lvi == null)
                return;

            lvi.SubItems[1].Text = string.IsNullOrEmpty(position.DiscoutValue) ? position.StandardDiscoutValue : position.DiscoutValue;
            lvi.SubItems[3].Text = position.MinMarginControl ? "T" : "N";
            lvi.SubItems[4].Text = Convert.ToString(position.MinMarginValue);
            lvi.SubItems[6].Text = position.PreviousDiscountPercentageValue?.ToString("##0.00");
            lvi.SubItems[7].Text = position.DateOfLastChangeToDiscountGroupValue?.ToShortDateString();
            lvi.SubItems[8].Text = position.UserWhoMadeLastChangeToDiscountGroupSurnameName;
        }

        private static ContainerListViewItem Znajdz(ContainerListViewItemCollection items, EditContractorDiscoutOnView position)
        {
            foreach (ContainerListViewItem item in items)
            {
                if (ReferenceEquals(item.Tag, position))
                    return item;

                var found = Znajdz(item.Items, position);
                if (found != null)
                    return found;
            }

            return null;
        }
    }
}
