using System;
using JalbeRa.Resources.TranslateService;
using Xamarin.Forms;

namespace Rentatix.Application.Extensions
{
    public static class TimeSpanExtensions
    {
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        /// <summary>
        /// Short time in the app language: "9 h 00" in French, "9:00 AM" in English.
        /// </summary>
        public static string ToShortTime(this TimeSpan time) => DateTime.Today.Add(time).ToString("t", _translateService.Language);
    }
}
