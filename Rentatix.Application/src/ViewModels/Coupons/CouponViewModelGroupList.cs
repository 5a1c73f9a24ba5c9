/*
 * A list of view models that also carries a group's type, heading, background color and heading
 * visibility, so it can be bound as one grouped section.
 */
using Rentatix.Definitions.Enums;
using JalbeRa.ViewModels;
using System.Collections.Generic;
using System.Drawing;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class CouponViewModelGroupList : List<BaseViewModel>
    {
        public CouponGroupType CouponGroupType { get; set; }
        public string Heading { get; set; }
        public Color BackgroundColor { get; set; }
        public bool IsHeadingVisible { get; set; }
        public double HeadingHeight => IsHeadingVisible ? -1 : 1;

        /// <summary>
        /// Returns this instance, not a copy, so items added to the list show through Coupons.
        /// </summary>
        public List<BaseViewModel> Coupons => this;
    }
}
