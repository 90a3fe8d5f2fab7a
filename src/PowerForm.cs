/*
 * Sets up the power screen: the base gets four unit names, and conversions holds one converter
 * method per name, in the same order.
 */
using System;
namespace App.Sizing
{
	/// <summary>
	/// Power (tile 7).
	/// </summary>
	public class PowerForm : ConverterScreen
	{
		public PowerForm() : base(new string[]
		{
			"Мегаватт",
			"Киловатт",
			"Ватт",
			"Лошадиная сила"
		})
		{
			conversions = new Func<int, string, double>[]
			{
				converter.ConvertPowerMegawatts,
				converter.ConvertPowerKilowatts,
				converter.ConvertPowerWatts,
				converter.ConvertPowerHorsepower
			};
		}
	}
}
