/*
 * Lists eleven length units and pairs each, by position, with the converter method at the same
 * index, handing both lists to ConverterScreen.
 */
using System;
namespace App.Sizing
{
	/// <summary>
	/// Length (tile 13).
	/// </summary>
	public class MainForm : ConverterScreen
	{
		public MainForm() : base(new string[]
		{
			"Километр",
			"Метр",
			"Сантиметр",
			"Миллиметр",
			"Верста",
			"Дюйм",
			"Фут",
			"Ярд",
			"Миля",
			"Морская миля",
			"Кабельтов"
		})
		{
			// The two lists must change together. converter is read here, after the base
			// constructor has run, so it must already be set.
			conversions = new Func<int, string, double>[]
			{
				converter.FromKilometres,
				converter.FromMetres,
				converter.FromCentimetres,
				converter.FromMillimetres,
				converter.FromVersts,
				converter.FromInches,
				converter.FromFeet,
				converter.FromYards,
				converter.FromMiles,
				converter.FromNauticalMiles,
				converter.FromCables
			};
		}
	}
}
