using System;
using System.Drawing;

namespace Sheet
{
    /// <summary>
    /// Colour shifts in the HSB model, with hue in degrees and saturation and brightness from 0
    /// to 255.
    /// </summary>
    public static class HSBColor
    {
        public static Color ShiftAlpha(Color c, int amount)
        {
            return Color.FromArgb(Clamp(c.A + amount), c);
        }

        public static Color ShiftBrightness(Color c, int amount)
        {
            int max = Math.Max(c.R, Math.Max(c.G, c.B));
            int min = Math.Min(c.R, Math.Min(c.G, c.B));
            double hue = c.GetHue();
            double saturation = max == 0 ? 0 : (max - min) / (double)max;
            double brightness = Clamp(max + amount);

            // Back from HSB: the hue picks the sector and the place in it.
            int sector = (int)Math.Floor(hue / 60) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);
            int v = (int)Math.Round(brightness);
            int p = (int)Math.Round(brightness * (1 - saturation));
            int q = (int)Math.Round(brightness * (1 - f * saturation));
            int t = (int)Math.Round(brightness * (1 - (1 - f) * saturation));
            switch (sector)
            {
                case 0: return Color.FromArgb(c.A, v, t, p);
                case 1: return Color.FromArgb(c.A, q, v, p);
                case 2: return Color.FromArgb(c.A, p, v, t);
                case 3: return Color.FromArgb(c.A, p, q, v);
                case 4: return Color.FromArgb(c.A, t, p, v);
                default: return Color.FromArgb(c.A, v, p, q);
            }
        }

        /// <summary>
        /// The colour of dimmed screen elements: the text colour moved dim percent of the way
        /// towards the back colour, or with inverse the back colour moved towards the text colour.
        /// </summary>
        public static Color GetDimmedColor2(Color back, Color text, int dim, bool inverse)
        {
            Color from = inverse ? back : text;
            Color to = inverse ? text : back;
            double share = Math.Max(0, Math.Min(100, dim)) / 100d;
            return Color.FromArgb(
                (int)Math.Round(from.R + (to.R - from.R) * share),
                (int)Math.Round(from.G + (to.G - from.G) * share),
                (int)Math.Round(from.B + (to.B - from.B) * share));
        }

        private static int Clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }
    }
}
