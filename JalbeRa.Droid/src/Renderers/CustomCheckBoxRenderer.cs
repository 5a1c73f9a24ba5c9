/*
 * Renders the CustomCheckBox on Android by setting the box's tint colour list and its content
 * description. Both are applied when a CustomCheckBox is attached and applied again when a
 * matching property changes. Each update runs through the exception-handling service and is
 * skipped unless both Element and Control exist.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CheckBoxRenderer = Xamarin.Forms.Platform.Android.CheckBoxRenderer;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomCheckBox), typeof(JalbeRa.Droid.Renderers.CustomCheckBoxRenderer))]
namespace JalbeRa.Droid.Renderers;

/// <summary>
/// Class CustomCheckBoxRenderer.
/// Implements the <see cref="CheckBoxRenderer" />
/// </summary>
/// <seealso cref="CheckBoxRenderer" />
public class CustomCheckBoxRenderer : CheckBoxRenderer
{
    /// <summary>
    /// The <see cref="CustomCheckBox"/>
    /// </summary>
    protected new CustomCheckBox Element => base.Element as CustomCheckBox;

    /// <summary>
    /// Gets the exception handling service.
    /// </summary>
    /// <value>The exception handling service.</value>
    private static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();

    /// <summary>
    /// Handles the exception.
    /// </summary>
    /// <param name="action">The action.</param>
    protected void HandleException(Action action) => _exceptionHandlingService.Handle(() =>
    {
        // Element is null when the attached view is not a CustomCheckBox, because of the as cast;
        // in that case, or without a Control, the action silently does nothing.
        if (Element != null && Control != null)
        {
            action.Invoke();
        }
    });

    public CustomCheckBoxRenderer(Context context)
        : base(context)
    {
    }

    /// <summary>
    /// Called when [element changed].
    /// </summary>
    /// <param name="e">The e.</param>
    protected override void OnElementChanged(ElementChangedEventArgs<CheckBox> e)
    {
        base.OnElementChanged(e);
        // A null or plain CheckBox fails this type test, so nothing is applied.
        if (e.NewElement is CustomCheckBox)
        {
            UpdateColors();
            UpdateAccessibility();
        }
    }

    /// <summary>
    /// Called when child element property changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);
        switch (e.PropertyName)
        {
            // Any of these seven colours rebuilds the whole tint list in UpdateColors: hovered,
            // focused and pressed entries, followed by the four combinations of enabled and
            // checked; for example, enabled and unchecked takes ButtonColor, and disabled and
            // checked takes ButtonCheckedDisabledColor.
            case nameof(Element.ButtonColor):
            case nameof(Element.ButtonDisabledColor):
            case nameof(Element.ButtonHoveredColor):
            case nameof(Element.ButtonPressedColor):
            case nameof(Element.ButtonCheckedColor):
            case nameof(Element.ButtonCheckedDisabledColor):
            case nameof(Element.ButtonFocusedColor):
                UpdateColors();
                break;
            // A change to the automation id refreshes the content description.
            case nameof(AutomationIdService.AutomationId):
                UpdateAccessibility();
                break;
        }
    }

    /// <summary>
    /// Updates the colors.
    /// </summary>
    private void UpdateColors()
    => HandleException(()
    => Control.SupportButtonTintList = new ColorStateListBuilder(7)
    {
        [new[] { Android.Resource.Attribute.StateHovered }] = Element.ButtonHoveredColor,
        [new[] { Android.Resource.Attribute.StateFocused }] = Element.ButtonFocusedColor,
        [new[] { Android.Resource.Attribute.StatePressed }] = Element.ButtonPressedColor,
        [new[] { -Android.Resource.Attribute.StateEnabled, -Android.Resource.Attribute.StateChecked }] = Element.ButtonDisabledColor,
        [new[] { -Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StateChecked }] = Element.ButtonCheckedDisabledColor,
        [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StateChecked }] = Element.ButtonCheckedColor,
        [new[] { Android.Resource.Attribute.StateEnabled, -Android.Resource.Attribute.StateChecked }] = Element.ButtonColor,
    });

    /// <summary>
    /// Sets the element's accessibility value as the content description, through the same
    /// extension the button renderer uses.
    /// </summary>
    protected void UpdateAccessibility()
    => HandleException(() => Control.SetContentDescription(Element, Element.GetAccessibilityValue()));
}
