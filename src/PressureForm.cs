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
			conversions = new Func<int, string, double>[]
			{
				converter.ConvertPressureKilopascals,
				converter.ConvertPressureTorr,
				converter.ConvertVolumeUnits,
				converter.ConvertPressurePascals,
				converter.ConvertPressureBar,
				converter.ConvertPressureStandardAtmosphere,
				converter.ConvertPressureAtmospheres
			};
		}
	}
}
