namespace Sheet
{
	public class UserPreferences
	{
		public UserPreferences()
		{
		}
	}
	
	public class SchemePack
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
		
		public SchemePack()
		{
		}
	}
}
