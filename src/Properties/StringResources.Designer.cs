namespace Properties
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class StringResources
	{
		private static global::System.Resources.ResourceManager resourceManager;

		private static global::System.Globalization.CultureInfo culture;

		internal StringResources()
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal static global::System.Resources.ResourceManager ResourceManager()
		{
			if (object.ReferenceEquals(resourceManager, null))
			{
				global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RaltaTia.Properties.Resources", typeof(StringResources).Assembly);
				resourceManager = temp;
			}
			return resourceManager;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal static global::System.Globalization.CultureInfo GetCulture()
		{
			return culture;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal static void SetCulture(global::System.Globalization.CultureInfo value)
		{
			culture = value;
		}
	}
}
