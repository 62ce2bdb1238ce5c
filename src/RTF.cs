/*
 * Declares named integer settings for paragraph spacing, line spacing, left indent and text
 * alignment, with TextAlign counting up from Left as 1.
 */
using System;

namespace Sheet
{
    public enum ParagraphSpacing
    {
        Single = 128,
        OneAndHalf = 192,
        Double = 256
    }
    public enum LineSpacing
    {
        Single = 256,
        OneAndHalf = 300,
        Double = 350
    }
    public enum LeftIndent
    {
        None = 128,
        Single = 300,
        Double = 600
    }
    public enum TextAlign
    {
        Left = 1,
        Right,
        Center,
        Justify
    }
}
