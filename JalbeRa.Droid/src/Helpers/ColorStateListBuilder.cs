using System.Collections.Generic;
using Android.Content.Res;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Helpers
{
    /// <summary>
    /// Builds a ColorStateList from rows of state sets and Forms colours, kept in the order they are
    /// added (Android takes the first row that matches). A negative state means "not in that state".
    /// </summary>
    public class ColorStateListBuilder
    {
        private readonly List<int[]> _states;
        private readonly List<int> _colors;

        public ColorStateListBuilder() : this(4)
        {
        }

        public ColorStateListBuilder(int capacity)
        {
            _states = new List<int[]>(capacity);
            _colors = new List<int>(capacity);
        }

        public Xamarin.Forms.Color this[int[] states]
        {
            set
            {
                _states.Add(states);
                _colors.Add(value.ToAndroid());
            }
        }

        public ColorStateList Build() => new ColorStateList(_states.ToArray(), _colors.ToArray());

        public static implicit operator ColorStateList(ColorStateListBuilder builder) => builder.Build();
    }
}
