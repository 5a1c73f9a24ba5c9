using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace JalbeRa.Helpers
{
    /// <summary>
    /// Builds a Style for T from property/value pairs, set by indexer or collection initializer;
    /// converts to Style wherever one is expected.
    /// </summary>
    public class StyleBuilder<T> : IEnumerable<Setter> where T : BindableObject
    {
        private readonly Style _style;

        public StyleBuilder()
        {
            _style = new Style(typeof(T));
        }

        public StyleBuilder(Style basedOn) : this()
        {
            _style.BasedOn = basedOn;
        }

        public object this[BindableProperty property]
        {
            set => Add(property, value);
        }

        /// <summary>
        /// Setting a property again replaces its earlier value.
        /// </summary>
        public void Add(BindableProperty property, object value)
        {
            for (var i = _style.Setters.Count - 1; i >= 0; i--)
                if (_style.Setters[i].Property == property)
                    _style.Setters.RemoveAt(i);
            _style.Setters.Add(new Setter { Property = property, Value = value });
        }

        public Style GetStyle() => _style;

        public static implicit operator Style(StyleBuilder<T> builder) => builder?._style;

        public IEnumerator<Setter> GetEnumerator() => _style.Setters.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
