/*
 * Sets up the shared converter screen for mass: nineteen unit names fill both unit lists, and
 * conversions holds the matching UnitConverter method for each, in the same order.
 */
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
			// Assigned in the constructor body, after the base constructor has created converter,
			// so each method group binds to that instance; Load, which first reads this array,
			// runs only later when the form is shown.
			conversions = new Func<int, string, double>[]
			{
				converter.ConvertFromMilligrams,
				converter.ConvertFromGrams,
				converter.ConvertFromKilograms,
				converter.ConvertFromCentners,
				converter.ConvertFromLongHundredweights,
				converter.ConvertFromShortHundredweights,
				converter.ConvertFromTonnes,
				converter.ConvertFromLongTons,
				converter.ConvertFromShortTons,
				converter.ConvertFromOunces,
				converter.ConvertFromTroyOunces,
				converter.ConvertFromPounds,
				converter.ConvertFromTroyPounds,
				converter.ConvertFromDrams,
				converter.ConvertFromApothecariesDrams,
				converter.ConvertFromGrains,
				converter.ConvertFromTroyGrains,
				converter.ConvertFromStones,
				converter.ConvertFromCarats
			};
		}
	}
}
