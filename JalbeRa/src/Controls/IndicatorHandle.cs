using System;
using Xamarin.Forms;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Returned by CustomButton.UseIndicator: while alive the button shows the activity indicator
    /// instead of its text and image; disposing it puts them back.
    /// </summary>
    public class IndicatorHandle : IDisposable
    {
        private readonly Button _button;
        private readonly ActivityIndicator _indicator;
        private readonly string _text;
        private readonly ImageSource _imageSource;
        private bool _disposed;

        internal IndicatorHandle(Button button, ActivityIndicator indicator)
        {
            _button = button;
            _indicator = indicator;
            _text = button.Text;
            _imageSource = button.ImageSource;

            button.Text = string.Empty;
            button.ImageSource = null;
            if (indicator != null)
            {
                indicator.IsRunning = true;
                indicator.IsVisible = true;
            }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;

            if (_indicator != null)
                _indicator.IsVisible = false;
            _button.Text = _text;
            _button.ImageSource = _imageSource;
        }
    }
}
