using JalbeRa.Definitions.Enums;
using JalbeRa.Resources.TranslateService;
using JalbeRa.Validation.Feedback;
using JalbeRa.Validation.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Validation
{
    /// <summary>
    /// The rules of one value and the feedback they gave at the last validation. Once validated
    /// with autovalidation on, every NotifyValueChanged validates again before notifying.
    /// </summary>
    public class Validation<T>
    {
        private readonly Func<T> _getValue;
        private readonly List<IValidationRule<T>> _rules = new List<IValidationRule<T>>();
        private readonly List<IValidationFeedback<T>> _feedback = new List<IValidationFeedback<T>>();
        private bool _autovalidation;

        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        public Validation(Func<T> getValue)
        {
            _getValue = getValue;
        }

        public IReadOnlyList<IValidationFeedback<T>> Feedback => _feedback;

        public bool HasErrors => _feedback.Count > 0;

        /// <summary>
        /// The message of the first rule that failed, or null. Rules carry text keys: the message is
        /// the text its key names in the current language, or the message itself when it names none.
        /// </summary>
        public string FeedbackMessage => _feedback.FirstOrDefault()?.Message is string message ? _translateService.GetString(message) ?? message : null;

        public void AddRule(IValidationRule<T> rule) => _rules.Add(rule);

        public void AddFeedback(IValidationFeedback<T> feedback) => _feedback.Add(feedback);

        public void RemoveFeedback(IValidationRule<T> rule) => _feedback.RemoveAll(f => f.Rule == rule);

        /// <summary>
        /// Checks every rule against the current value; feedback is rebuilt unless checkOnly.
        /// </summary>
        public async Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true)
        {
            var value = _getValue();
            var valid = true;

            foreach (var rule in _rules.ToList())
                valid &= await rule.ValidateAsync(this, value, checkOnly);

            if (!checkOnly && enableAutovalidation)
                _autovalidation = true;

            return valid;
        }

        /// <summary>
        /// Called by the owner after the value changed: validates again when autovalidation is
        /// on, then runs onChanged.
        /// </summary>
        public async void NotifyValueChanged(Action onChanged)
        {
            if (_autovalidation)
                await ValidateAsync();

            onChanged?.Invoke();
        }

        /// <summary>
        /// Normal without feedback, else the state of the first feedback's kind.
        /// </summary>
        public static implicit operator ElementState(Validation<T> validation)
            => validation._feedback.Count == 0 ? ElementState.Normal : validation._feedback[0].Kind.ToElementState();
    }
}
