using System;
using JalbeRa.Resources.TranslateService;
using Xamarin.Forms;

namespace Rentatix.Application.Extensions
{
    public static class DateTimeExtensions
    {
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        /// <summary>
        /// Long date in the app language, e.g. "14 décembre 2026" or "December 14, 2026".
        /// </summary>
        public static string ToDisplayDate(this DateTime date) => date.ToString("D", _translateService.Language);

        /// <summary>
        /// Short card date in the app language, e.g. "2026-12-14".
        /// </summary>
        public static string ToDisplayLoyaltyCardDate(this DateTime date) => date.ToString("yyyy-MM-dd", _translateService.Language);
    }
}
