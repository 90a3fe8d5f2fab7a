using System;
namespace App.Sizing
{
	/// <summary>
	/// Mass (tile 14).
	/// </summary>
	public class ConverterForm2 : ConverterScreen
	{
		public ConverterForm2() : base(new string[]
		{
			"Миллиграмм",
			"Грамм",
			"Килограмм",
			"Центнер",
			"Английский центнер",
			"Американский центнер",
			"Тонна",
			"Английская тонна",
			"Американская тонна",
			"Унция",
			"Тройская унция",
			"Фунт",
			"Тройский фунт",
			"Драхма",
			"Аптекарская драхма",
			"Гран",
			"Тройский гран",
			"Стоун",
			"Карат"
		})
		{
			conversions = new Func<int, string, double>[]
			{
				converter.ConvertMassToTons,
				converter.ConvertMassToKilograms,
				converter.ConvertMassToGrams,
				converter.ConvertMassToCentigrams,
				converter.ConvertUnitsFrom508Base,
				converter.ConvertUnitsFrom4536Base,
				converter.ConvertUnitsFrom0508Base,
				converter.ConvertUnitsFrom1016Base,
				converter.ConvertUnitsFrom907Base,
				converter.ConvertFromOunces,
				converter.ConvertFromTroyOunces,
				converter.ConvertFromPounds,
				converter.ConvertFromPennyweights,
				converter.ConvertFromDrams,
				converter.ConvertFromStones,
				converter.ConvertFromGrains,
				converter.ConvertFromGrainsAlternate,
				converter.ConvertFromMetricTons,
				converter.ConvertFromCarats
			};
		}
	}
}
