/*
 * Holds the palette for screen elements: each array field has one color per scheme slot, and the
 * constructor fills all of them at once from three base colors. Slot 0 is built from system
 * colors, and slots 1 and 2 are derived from the passed back, front and dimmed colors. Deadline
 * colors are the exception and use Firebrick. Each field is indexed by the scheme number given in
 * the class comment, so every array is built with exactly three entries.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sheet
{
    // To manage the colors applied to screen elements. The [] terms are
    // color scheme: 0 = default, 1 = selected, 2 = idle
    public class ColorScheme
    {
        public Color[] jPanelBackground;    //main background
        public Color[] jPosition;        
        public Color[] jMainBackground; 
        public Color[] jMainForeground;
        public Color[] jMainBorder;
        public Color[] jMainProgress;
        public Color[] jDraftBackground;
        public Color[] jDraftForeground;
        public Color[] jDraftBorder;
        public Color[] jDraftProgress;  //progress bar color
        public Color[] jDeadlineBackground;
        public Color[] jDeadlineForeground;
        public Color[] jDeadlineBorder;
        public Color[] jDeadlineProgress;
        public Color[] jSelectedBackground;
        public Color[] jSelectedForeground;
        public Color[] jSelectedBorder;
        public Color[] jSelectedProgress;
        /// <summary>
        /// The three constructor inputs are also kept here, but because Color is a struct the
        /// arrays hold their own copies, so changing these fields later does not recolor any array.
        /// </summary>
        public Color originalBack;
        public Color originalFront;
        public Color OriginalDimmed;

        public ColorScheme(Color originalBack, Color originalFront, Color originalDimmed)
        {
            this.originalBack = originalBack;
            this.originalFront = originalFront;
            this.OriginalDimmed = originalDimmed;

            //MAIN BACKGROUND
            jPanelBackground = new Color[] { SystemColors.Window, originalBack, originalBack };

            //POSITION BUTTON
            jPosition = new Color[] { HSBColor.ShiftAlpha(SystemColors.ControlDark,-100),
                                    HSBColor.ShiftAlpha(originalDimmed ,-100),
                                    originalDimmed};

            //MAIN
            jMainBackground = new Color[] { SystemColors.Window, originalBack, originalBack};
            // Slot 1 uses the front color for main text and border and slot 2 uses the dimmed one,
            // while the background stays the back color in both.
            jMainForeground = new Color[] { SystemColors.ControlText, originalFront, originalDimmed };
            jMainBorder = new Color[] { SystemColors.ControlText, originalFront, originalDimmed };
            // Progress colors go through HSBColor.ShiftAlpha with a fixed negative amount per
            // slot; here slots 1 and 2 both use -235, and only the base color differs.
            jMainProgress = new Color[] { HSBColor.ShiftAlpha(SystemColors.ControlDark,-100),
                                        HSBColor.ShiftAlpha(originalFront,-235),
                                        HSBColor.ShiftAlpha(originalDimmed,-235)};
                                        
            //IN DEVELOPMENT
            jDraftBackground = new Color[] { SystemColors.Control, originalFront, originalBack};
            // Draft text is dimmed in both derived slots, while the draft background above takes
            // the front color in slot 1 and the back color in slot 2.
            jDraftForeground = new Color[] { SystemColors.ControlDarkDark, originalDimmed, originalDimmed };
            jDraftBorder = new Color[] { SystemColors.ControlDarkDark, originalDimmed, originalDimmed };
            jDraftProgress = new Color[] { HSBColor.ShiftAlpha(SystemColors.ControlDark,-180),
                                        HSBColor.ShiftAlpha(originalDimmed,-200),
                                        HSBColor.ShiftAlpha(originalDimmed,-235)};
            
            //DEADLINE
            jDeadlineBackground = new Color[] { SystemColors.Control, originalBack, originalBack};
            // Deadline text is Firebrick in every slot, so it ignores the constructor colors; the
            // border turns Firebrick only in slot 2.
            jDeadlineForeground = new Color[] { Color.Firebrick, Color.Firebrick, Color.Firebrick};
            jDeadlineBorder = new Color[] { SystemColors.ControlText, originalFront, Color.Firebrick };
            jDeadlineProgress = new Color[] { SystemColors.Control, originalFront, originalDimmed };

            //SELECTED TEXT
            jSelectedBackground = new Color[] { SystemColors.ControlText, originalFront, originalDimmed };
            // Selected text swaps the main pairing: the background takes front (dimmed in slot 2)
            // and the foreground takes back, so with a dark back and a light front the selection
            // draws as light blocks with dark text.
            jSelectedForeground = new Color[] { SystemColors.Control, originalBack, originalBack };
            jSelectedBorder = new Color[] { SystemColors.ControlText, originalFront, originalDimmed };
            jSelectedProgress = new Color[] { HSBColor.ShiftAlpha(SystemColors.ControlDarkDark, -200), 
                                            HSBColor.ShiftAlpha(originalBack, -200),  
                                            HSBColor.ShiftAlpha(originalBack, -235) };
        }
    }
}
