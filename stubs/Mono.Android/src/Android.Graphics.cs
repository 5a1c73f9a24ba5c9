// Stands in for Mono.Android's Android.Graphics / Android.Graphics.Drawables: colours, bitmaps (size only),
// paints, shaders, filters and drawables that keep what is set on them; a canvas draws nothing.
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        readonly int _argb;

        public Color(int argb) => _argb = argb;

        public Color(int r, int g, int b, int a) => _argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Transparent => new Color(0);

        public static implicit operator int(Color color) => color._argb;

        public bool Equals(Color other) => _argb == other._argb;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        public override int GetHashCode() => _argb;
        public static bool operator ==(Color a, Color b) => a._argb == b._argb;
        public static bool operator !=(Color a, Color b) => a._argb != b._argb;
        public override string ToString() => "#" + ((uint)_argb).ToString("X8");
    }

    /// <summary>A bitmap's size and configuration; the stand-in keeps no pixels.</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height, Config config)
        {
            Width = width;
            Height = height;
            BitmapConfig = config;
        }

        public int Width { get; }

        public int Height { get; }

        public Config BitmapConfig { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("width and height must be > 0");
            return new Bitmap(width, height, config);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
            => CreateBitmap(dstWidth, dstHeight, src.BitmapConfig);

        public sealed class Config : Java.Lang.Object
        {
            Config(string name) => Name = name;

            public string Name { get; }

            public static Config Argb8888 { get; } = new Config("ARGB_8888");
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Reads the size of a PNG image (null for anything it cannot decode, as on a device).</summary>
        public static Bitmap DecodeStream(Stream stream)
        {
            if (stream == null) return null;
            var header = new byte[24];
            int read = 0, n;
            while (read < header.Length && (n = stream.Read(header, read, header.Length - read)) > 0) read += n;
            // Only a PNG is recognised, by its first four bytes, and only its header is read, so a
            // JPEG, WebP or other format that Android's BitmapFactory decodes gives null here.
            if (read < 24 || header[0] != 0x89 || header[1] != (byte)'P' || header[2] != (byte)'N' || header[3] != (byte)'G')
                return null;
            int width = header[16] << 24 | header[17] << 16 | header[18] << 8 | header[19];
            int height = header[20] << 24 | header[21] << 16 | header[22] << 8 | header[23];
            return Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) => Bitmap = bitmap;

        public Bitmap Bitmap { get; }

        /// <summary>
        /// Does nothing; on Android, DrawColor fills the canvas's bitmap or clip with the colour.
        /// </summary>
        public void DrawColor(Color color) { }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom) => Set(left, top, right, bottom);

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public void Set(Rect src) => Set(src.Left, src.Top, src.Right, src.Bottom);
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1, UnderlineText = 8, StrikeThruText = 16 }

    public class Paint : Java.Lang.Object
    {
        public float TextSize { get; set; } = 14 * 2.625f;

        public Shader Shader { get; private set; }

        public Shader SetShader(Shader shader) => Shader = shader;

        /// <summary>Width of the text at an average glyph width of half the text size.</summary>
        public float MeasureText(string text) => (text?.Length ?? 0) * TextSize * 0.5f;

        /// <summary>
        /// Uses only the span's length and ignores its characters, whereas Android measures the
        /// actual glyphs between start and end.
        /// </summary>
        public float MeasureText(Java.Lang.ICharSequence text, int start, int end) => (end - start) * TextSize * 0.5f;
    }

    public class Shader : Java.Lang.Object
    {
        public enum TileMode { Clamp = 0, Repeat = 1, Mirror = 2 }
    }

    public class LinearGradient : Shader
    {
        public LinearGradient(float x0, float y0, float x1, float y1, int[] colors, float[] positions, TileMode tile)
        {
            X0 = x0; Y0 = y0; X1 = x1; Y1 = y1;
            Colors = colors;
            Positions = positions;
            Tile = tile;
        }

        public LinearGradient(float x0, float y0, float x1, float y1, int color0, int color1, TileMode tile)
            : this(x0, y0, x1, y1, new[] { color0, color1 }, null, tile) { }

        public float X0 { get; }
        public float Y0 { get; }
        public float X1 { get; }
        public float Y1 { get; }
        public int[] Colors { get; }
        public float[] Positions { get; }
        public TileMode Tile { get; }
    }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode { Clear = 0, Src = 1, SrcIn = 5, SrcAtop = 9, Multiply = 13 }
    }

    public class ColorFilter : Java.Lang.Object { }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(int color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public int Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public sealed class Outline : Java.Lang.Object
    {
        public Rect Rect { get; } = new Rect();

        public float Radius { get; private set; }

        public void SetRoundRect(int left, int top, int right, int bottom, float radius)
        {
            Rect.Set(left, top, right, bottom);
            Radius = radius;
        }
    }
}

namespace Android.Graphics.Drawables
{
    using Android.Views;

    public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

    public abstract class Drawable : Java.Lang.Object
    {
        Rect _bounds = new Rect();

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public Rect Bounds
        {
            get => _bounds;
            // Keeps the given Rect itself, so later changes to it move the bounds; Android's
            // Drawable copies the values into its own Rect.
            set => _bounds = value;
        }

        /// <summary>
        /// Swaps in a new Rect, so one read earlier from Bounds keeps the old values; Android
        /// updates its single bounds Rect in place.
        /// </summary>
        public void SetBounds(int left, int top, int right, int bottom) => _bounds = new Rect(left, top, right, bottom);

        public void CopyBounds(Rect bounds) => bounds.Set(_bounds);

        /// <summary>The tint last set (null when none).</summary>
        public int? Tint { get; private set; }

        public virtual void SetTint(int tintColor) => Tint = tintColor;

        public ColorFilter ColorFilter { get; private set; }

        public virtual void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;

        /// <summary>
        /// Draws nothing; on Android, Drawable.Draw is abstract and each subclass paints itself
        /// onto the canvas.
        /// </summary>
        public virtual void Draw(Canvas canvas) { }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) => Color = color;

        public Color Color { get; set; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
            SetBounds(0, 0, bitmap?.Width ?? 0, bitmap?.Height ?? 0);
        }

        public Bitmap Bitmap { get; }

        public GravityFlags Gravity { get; set; } = GravityFlags.Fill;

        public override int IntrinsicWidth => Bitmap?.Width ?? -1;

        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public class GradientDrawable : Drawable
    {
        public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }

        public GradientDrawable() { }

        public GradientDrawable(Orientation orientation, int[] colors)
        {
            GradientOrientation = orientation;
            Colors = colors;
        }

        public Orientation GradientOrientation { get; }
        public int[] Colors { get; private set; }
        public ColorStateList Color { get; private set; }
        public float CornerRadius { get; private set; }
        public float[] CornerRadii { get; private set; }
        public int StrokeWidth { get; private set; }
        public ColorStateList StrokeColor { get; private set; }
        public ShapeType Shape { get; private set; }
        public int Width { get; private set; } = -1;
        public int Height { get; private set; } = -1;

        public override int IntrinsicWidth => Width;
        public override int IntrinsicHeight => Height;

        public void SetCornerRadius(float radius)
        {
            CornerRadius = radius;
            CornerRadii = null;
        }

        public void SetCornerRadii(float[] radii) => CornerRadii = radii;

        public void SetStroke(int width, ColorStateList colorStateList)
        {
            StrokeWidth = width;
            StrokeColor = colorStateList;
        }

        public void SetStroke(int width, Color color) => SetStroke(width, new ColorStateList(new[] { new int[0] }, new[] { (int)color }));

        public void SetColor(ColorStateList colorStateList)
        {
            Color = colorStateList;
            Colors = null;
        }

        public void SetColor(Color color) => SetColor(new ColorStateList(new[] { new int[0] }, new[] { (int)color }));

        public void SetShape(ShapeType shape) => Shape = shape;

        public void SetSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    public class LayerDrawable : Drawable
    {
        readonly Drawable[] _layers;

        public LayerDrawable(Drawable[] layers) => _layers = layers;
    }

    public class RippleDrawable : LayerDrawable
    {
        public RippleDrawable(ColorStateList color, Drawable content, Drawable mask)
            : base(content != null ? new[] { content } : new Drawable[0])
        {
            RippleColor = color;
            Mask = mask;
        }

        public ColorStateList RippleColor { get; }

        public Drawable Mask { get; }
    }

    public class ShapeDrawable : Drawable
    {
        public Shapes.Shape Shape { get; set; }

        public ShaderFactory Factory { get; private set; }

        public void SetShaderFactory(ShaderFactory factory) => Factory = factory;

        public abstract class ShaderFactory : Java.Lang.Object
        {
            public abstract Shader Resize(int width, int height);
        }
    }

    public class PaintDrawable : ShapeDrawable
    {
        public float CornerRadius { get; private set; }

        public void SetCornerRadius(float radius) => CornerRadius = radius;
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object { }

    public class RectShape : Shape { }
}
