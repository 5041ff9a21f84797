/*
 * Holds four independent colors behind get and set method pairs with no checks; each slot starts
 * as default(Color), which is Color.Empty with all channels zero, until its setter is called.
 */
using System.Drawing;

public sealed class ColorSet
{
	private Color mRGB1;
    private Color mRGB2;
    private Color mRGB3;
    private Color mRGB4;
	
    public ColorSet()
	{
	}
	
	public Color GetFirstColor()
	{
		return this.mRGB1;
	}
	
	public void SetFirstColor(Color Value)
	{
        this.mRGB1 = Value;
	}
	
	public Color GetSecondColor()
	{
		return this.mRGB2;
	}
	
	public void SetSecondColor(Color Value)
	{
        this.mRGB2 = Value;
	}
	
	public Color GetThirdColor()
	{
		return this.mRGB3;
	}
	
	public void SetThirdColor(Color Value)
	{
        this.mRGB3 = Value;
	}
	
	public Color GetFourthColor()
	{
		return this.mRGB4;
	}
	
	public void SetFourthColor(Color Value)
	{
        this.mRGB4 = Value;
	}
}
