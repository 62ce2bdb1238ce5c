/*
 * Holds a colour and font scheme in two shapes: SchemeObject with typed values, and
 * SchemeProperties with the same field names stored as strings for serialization. UserPreferences
 * has no members.
 */
namespace Sheet
{
	public class UserPreferences
	{
		public UserPreferences()
		{
		}
	}
	
	/// <summary>
	/// Typed counterpart of SchemeProperties. Each property matches a field there by name, so
	/// converting between the two goes field by field.
	/// </summary>
	public class SchemeObject
	{
		public System.Drawing.Color backColor {get; set;}
		public System.Drawing.Color textColor {get; set;}
		public System.Drawing.Font textFont {get; set;}
		public bool inverseColors1 {get; set;}
		public bool inverseColors2 {get; set;}
		public int elementsDim {get; set;}
		public double opacity {get; set;}
		public System.Drawing.Font infoBarFont {get; set;}
		public int smallerInWindow {get; set;}
		public bool headingBold {get; set;}
		public bool headingItalic {get; set;}
		public bool headingUnderline {get; set;}
		public bool headingCenter {get; set;}
		public int headingPlusSize {get; set;}
		
		public SchemeObject()
		{
		}
	}
	
	/// <summary>
	/// One saved scheme as XmlSerializer writes it: every value as an invariant culture string.
	/// </summary>
	public struct SchemeProperties
	{
		public string backColor;
		public string textColor;
		public string textFont;
		public string inverseColors1;
		public string inverseColors2;
		public string elementsDim;
		public string opacity;
		public string infoBarFont;
		public string smallerInWindow;
		public string headingBold;
		public string headingItalic;
		public string headingUnderline;
		public string headingCenter;
		public string headingPlusSize;
	}
}
