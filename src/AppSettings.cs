namespace App.Sizing
{
	/// <summary>
	/// Program settings shared by every screen. The licence members are filled by
	/// UnitConverter.CheckLicense when the main screen loads.
	/// </summary>
	internal static class AppSettings
	{
		public static string LicenseStatus = "";
		public static string ActivationKey = "";
		public static string DaysLeft = "";
		public static int KeyOffset;

		public static string Version = "1.0";

		public static string HomeUrl = "http://www.obberex.example/";
		public static string SupportUrl = "http://www.obberex.example/support/";

		/// <summary>
		/// Started with the page address as its only argument; on a desktop it opens the user's
		/// browser.
		/// </summary>
		public static string BrowserExecutable = "xdg-open";
	}
}
