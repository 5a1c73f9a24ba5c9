/*
 * Tests a string Validation built through ValidationBuilder. Rules are checked in order, and the
 * first failing rule sets the feedback message, its kind and the ElementState. A checkOnly run
 * returns the result but leaves the feedback as it was. NotifyValueChanged re-validates only once
 * a full validation has run. AppLayers.Start runs before each test, and the collection attribute
 * stops these tests from running in parallel with others in the same collection.
 */
using System.Threading.Tasks;
using JalbeRa.Definitions.Enums;
using JalbeRa.Resources.TranslateService;
using JalbeRa.Validation;
using JalbeRa.Validation.Feedback;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Resources.Texts;
using Rentatix.Tests.Application;
using Xunit;

namespace Rentatix.Tests.JalbeRa
{
    /// <summary>Feedback messages are resolved through the app's translate service.</summary>
    [Collection(nameof(AppLayers))]
    public class ValidationTests
    {
        /// <summary>
        /// The validation's value getter reads this field each time it validates, so a test changes
        /// the validated value by assigning here.
        /// </summary>
        private string _value;

        public ValidationTests() => AppLayers.Start();

        /// <summary>
        /// Two rules: the value is not blank, and the value is at most three characters. Null
        /// passes the length rule, so only the first rule reports a null value. secondKind sets the
        /// feedback kind of the length rule only.
        /// </summary>
        private Validation<string> Build(ValidationFeedbackKind secondKind = ValidationFeedbackKind.Error) =>
            ValidationBuilder.Build(() => _value)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Mandatory")
                .Require(x => x == null || x.Length <= 3, "TooLong", feedbackKind: secondKind);

        [Fact]
        public async Task FailingRules_GiveFeedbackInRuleOrder_AndPassingOnesClearIt()
        {
            _value = "";
            var validation = Build();

            Assert.False(await validation.ValidateAsync());
            Assert.True(validation.HasErrors);
            // "" fails only the first rule, so that rule's message is the one shown.
            Assert.Equal("Mandatory", validation.FeedbackMessage);
            Assert.Equal(ElementState.Error, (ElementState)validation);

            _value = "abc";
            Assert.True(await validation.ValidateAsync());
            Assert.False(validation.HasErrors);
            Assert.Null(validation.FeedbackMessage);
            // The explicit conversion maps the validation to an ElementState. A value that passes
            // every rule gives Normal.
            Assert.Equal(ElementState.Normal, (ElementState)validation);
        }

        [Fact]
        public async Task NonErrorKind_ShowsAsWarning()
        {
            _value = "abcd";
            var validation = Build(ValidationFeedbackKind.Message);

            Assert.False(await validation.ValidateAsync());
            Assert.Equal("TooLong", validation.FeedbackMessage);
            // "abcd" passes the first rule but fails the length rule. A Message kind is shown as
            // Warning, not Error.
            Assert.Equal(ElementState.Warning, (ElementState)validation);
        }

        [Fact]
        public async Task CheckOnly_LeavesFeedbackUntouched_AndAutovalidationFollowsLaterChanges()
        {
            _value = "";
            var validation = Build();

            Assert.False(await validation.ValidateAsync(checkOnly: true));
            // The check failed, yet HasErrors stays false because checkOnly sets no feedback.
            Assert.False(validation.HasErrors);

            // Not yet validated for real: a change is only notified.
            var notified = 0;
            validation.NotifyValueChanged(() => notified++);
            Assert.False(validation.HasErrors);

            // A full validation is what switches NotifyValueChanged from only notifying to
            // re-validating.
            await validation.ValidateAsync();
            Assert.True(validation.HasErrors);

            _value = "ok";
            // "ok" now passes both rules, so this change clears the errors, and the callback runs
            // for the second time.
            validation.NotifyValueChanged(() => notified++);
            Assert.False(validation.HasErrors);
            Assert.Equal(2, notified);
        }

        [Fact]
        public async Task FailedRule_ShowsTheTextOfItsKey_InTheCurrentLanguage()
        {
            await AppLayers.Get<ITranslateService>().SetLanguageAsync(LanguageEnum.French);
            // The form is given "12a" as its card number. It is not all digits, so the numeric
            // rule fails.
            var form = new LoyaltyCardNumberFormViewModel("12a");

            Assert.False(await form.ValidateAsync());
            // The expected text is the resource property read after switching to French, not the
            // key. This shows that the key was translated.
            Assert.Equal(MELLARIXTextResource.Validation_NumericField, form.CardNumberMessage);
            Assert.NotEqual("Validation_NumericField", form.CardNumberMessage);
        }
    }
}
