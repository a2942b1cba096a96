/*
 * Holds a colour as four byte channels (red, green, blue and alpha), with opaque white as the
 * default, and converts between it, System.Drawing.Color and HSL. FromHSLA builds the channels
 * from hue, saturation, lightness and alpha given in the 0 to 1 range. The H, S and L properties
 * go the other way through the implicit conversion to Color.
 */
using System;
using System.Drawing;

namespace RalbeRix.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static ColorRGB FromHSL (double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
            {
                A = 1.0;
            }
            var red = L;
            var green = L;
            var blue = L;
            // v is the largest channel and m the smallest. For H = 0, S = 1, L = 0.5 this gives v
            // = 1, m = 0, sextant 0 and fract 0, so the result is 255, 0, 0. When v is 0, as for L
            // = 0, every channel stays at L, giving black.
            var v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            if (v > 0)
            {
                var m = L + L - v;
                var sv = (v - m) / v;
                // A full turn (H = 1.0) wraps round to 0, so it gives red like H = 0.
                H = H * 6.0 % 6.0;
                // Hue sextants 0..5 of 60 degrees each.
                var sextant = (int)H;
                var fract = H - sextant;
                var vsf = v * sv * fract;
                var mid1 = m + vsf;
                var mid2 = v - vsf;
                switch (sextant)
                {
                    case 0:
                        red = v;
                        green = mid1;
                        blue = m;
                        break;
                    case 1:
                        red = mid2;
                        green = v;
                        blue = m;
                        break;
                    case 2:
                        red = m;
                        green = v;
                        blue = mid1;
                        break;
                    case 3:
                        red = m;
                        green = mid2;
                        blue = v;
                        break;
                    case 4:
                        red = mid1;
                        green = m;
                        blue = v;
                        break;
                    case 5:
                        red = v;
                        green = m;
                        blue = mid2;
                        break;
                }
            }
            // Convert.ToByte rounds half to even and throws OverflowException for results outside
            // 0 to 255, so a channel above 1 or below 0, or a negative alpha, fails here.
            return new ColorRGB
            {
                R = Convert.ToByte(red * 255.0),
                G = Convert.ToByte(green * 255.0),
                B = Convert.ToByte(blue * 255.0),
                A = Convert.ToByte(A * 255.0)
            };
        }

        public float H
        {
            get
            {
                // GetHue gives degrees, so dividing by 360 returns the same 0 to 1 scale that
                // FromHSLA takes.
                return ((Color)this).GetHue() / 360;
            }
        }

        public float S
        {
            get
            {
                return ((Color)this).GetSaturation();
            }
        }

        public float L
        {
            get
            {
                return ((Color)this).GetBrightness();
            }
        }
        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }
    }
}
