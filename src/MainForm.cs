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
			conversions = new Func<int, string, double>[]
			{
				converter.FromMetres,
				converter.FromFeet,
				converter.FromCentimetres,
				converter.FromYards,
				converter.FromUsFeet,
				converter.FromInches,
				converter.FromThou,
				converter.FromYardUnits,
				converter.FromMiles,
				converter.FromNauticalMiles,
				converter.FromNauticalLeagues
			};
		}
	}
}
