using System;
using System.Drawing;

namespace Sheet
{
    /// <summary>
    /// Creates two random colors, shifted in opposite directions
    /// in the HSB brightness index
    /// </summary>
    public class RandomColor
    {
        /// <summary>
        /// Picked once per instance, so every front and back colour from the same instance follows
        /// one scheme.
        /// </summary>
        int darkOrBright;
        Random randomNumber = new Random();
        Random randomDarkOrBright = new Random();

        public RandomColor()
        {
            // Yields 0 to 9; values below 7 (seven in ten) pick the scheme with the back colour
            // shifted down and the front colour up.
            darkOrBright = randomDarkOrBright.Next(0, 10);
        }

        /// <summary>
        /// Random color, brightened or darkened opposite to the back color
        /// in the HSB brightness index
        /// </summary>
        public Color GetFrontColor()
        {
            // The shift signs must stay opposite to those in GetBackColor so the text stays
            // readable.
            if (darkOrBright < 7) return HSBColor.ShiftBrightness(GetRandomColor(), 100);
            else return HSBColor.ShiftBrightness(GetRandomColor(), -120);
        }

        /// <summary>
        /// Random color, brightened or darkened opposite to the front color
        /// in the HSB brightness index
        /// </summary>
        public Color GetBackColor()
        {
            if (darkOrBright < 7) return HSBColor.ShiftBrightness(GetRandomColor(), -100);
            else return HSBColor.ShiftBrightness(GetRandomColor(), 170);
        }

        /// <summary>
        /// Pure random RGB color
        /// </summary>
        private Color GetRandomColor()
        {
            return Color.FromArgb(GetRandomNumber(), GetRandomNumber(), GetRandomNumber());
        }

        private int GetRandomNumber()
        {
            // The upper bound is exclusive, giving 0 to 255.
            return randomNumber.Next(0, 256);
        }
    }
}
