/*
 * Sets up the pressure screen: seven unit names go to the base, and conversions lists a matching
 * converter method for each.
 */
using System;
namespace App.Sizing
{
	/// <summary>
	/// Pressure (tile 6).
	/// </summary>
	public class PressureForm : ConverterScreen
	{
		public PressureForm() : base(new string[]
		{
			"Бар",
			"Килопаскаль",
			"Паскаль",
			"Сантиметр ртутного столба",
			"Миллиметр ртутного столба",
			"Атмосфера физическая",
			"Атмосфера техническая"
		})
		{
			// Keep entry i aligned with name i above, so adding a unit means adding both at the
			// same position.
			conversions = new Func<int, string, double>[]
			{
				converter.ConvertPressureBar,
				converter.ConvertPressureKilopascals,
				converter.ConvertPressurePascals,
				converter.ConvertPressureCentimetresOfMercury,
				converter.ConvertPressureMillimetresOfMercury,
				converter.ConvertPressureStandardAtmosphere,
				converter.ConvertPressureTechnicalAtmospheres
			};
		}
	}
}
