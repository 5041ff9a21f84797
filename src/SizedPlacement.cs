/*
 * Pairs a Size with a MessageDialog.MessageDefault value in two public, mutable fields.
 */
using System.Drawing;

internal sealed class SizedPlacement
{
    public Size Size;

    public MessageDialog.MessageDefault Placement;

    public SizedPlacement(Size s, MessageDialog.MessageDefault wind)
    {
        Size = s;
        Placement = wind;
    }
}
