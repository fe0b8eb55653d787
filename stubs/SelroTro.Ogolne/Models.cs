// Stand-in for SelroTro.Ogolne.Models: the ERP's shared data models: a partner's external
// service addresses, and one position of a partner's price-shaping discounts as the editor shows it.
using System;
using System.Drawing;

namespace SelroTro.Ogolne.Models
{
    /// <summary>The four addresses of a partner's external services.</summary>
    public class ExternalServicesEndpoints
    {
        public ExternalServicesEndpoints(string basic, string token, string update, string confirm)
        {
            BasicAddress = basic;
            TokenAddress = token;
            UpdateInboundAddress = update;
            ConfirmInboundAddress = confirm;
        }

        public string BasicAddress { get; }

        public string TokenAddress { get; }

        public string UpdateInboundAddress { get; }

        public string ConfirmInboundAddress { get; }
    }

    /// <summary>A partner's discount on one position of the price-shaping tree.</summary>
    public class EditContractorDiscoutOnView
    {
        /// <summary>(discount group, subgroup, rotation, price interval), 0 where a level does not apply.</summary>
        public Tuple<int, int, int, int> DiscoutGroupPosition { get; set; }

        public string DiscoutGroupName { get; set; }

        /// <summary>The partner's own discount; null or empty when the standard one applies.</summary>
        public string DiscoutValue { get; set; }

        public string StandardDiscoutValue { get; set; }

        public bool MinMarginControl { get; set; }

        public decimal? MinMarginValue { get; set; }

        public bool ForAllSubgroups { get; set; }

        public decimal? PreviousDiscountPercentageValue { get; set; }

        public DateTime? DateOfLastChangeToDiscountGroupValue { get; set; }

        public int? UserWhoMadeLastChangeToDiscountGroupId { get; set; }

        public string UserWhoMadeLastChangeToDiscountGroupSurnameName { get; set; }

        public Color ForeColor { get; set; }

        /// <summary>Set by an edit until the position is saved.</summary>
        public bool EditedPosition { get; set; }

        public void UpdateDiscout(bool discoutControl, decimal discout, decimal? minMargin, bool minMarginControl, bool forAllSubgroups,
            decimal? previousDiscout, DateTime changeDate, int userId, string userName)
        {
            DiscoutValue = discoutControl ? discout.ToString() : null;
            MinMarginValue = minMargin;
            MinMarginControl = minMarginControl;
            ForAllSubgroups = forAllSubgroups;
            PreviousDiscountPercentageValue = previousDiscout;
            DateOfLastChangeToDiscountGroupValue = changeDate;
            UserWhoMadeLastChangeToDiscountGroupId = userId;
            UserWhoMadeLastChangeToDiscountGroupSurnameName = userName;
            EditedPosition = true;
        }
    }
}
