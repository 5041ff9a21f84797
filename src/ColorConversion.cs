/*
 * Converts between Color and a 16-bit 1-5-5-5 value. Packing keeps alpha's top bit and the top
 * five bits of each channel. Unpacking sets alpha to 0 or 255 and copies each channel's top three
 * bits into its low three, so 0xFFFF gives opaque white.
 */
using System;
using System.Drawing;

public static class ColorConversion
{
    public static UInt16 ColorToRgb555(this ColorConverter element, Color otherOne)
    {
        int argb = otherOne.ToArgb();
        return (ushort)(argb >> 16 & 0x8000 | argb >> 9 & 0x7C00 | argb >> 6 & 0x3E0 | argb >> 3 & 0x1F);
    }

    public static Color Rgb555ToColor(this ColorConverter element, UInt16 otherOne)
    {
        uint alpha = otherOne & 0x8000u;
        uint red = otherOne & 0x7C00u;
        uint green = otherOne & 0x3E0u;
        uint blue = otherOne & 0x1Fu;
        uint rgb = red << 9 | green << 6 | blue << 3;
        return Color.FromArgb(unchecked((int)(alpha * 130560u | rgb | (rgb >> 5) & 0x070707u)));
    }
}
