/*
 * Xamarin.Forms converter returning true only for SelectionMode.Multiple and false for every other
 * mode; ConvertBack always throws NotSupportedException.
 */
namespace AppFidelidadeApi.Negocio
{
	using System;
	using Xamarin.Forms;
	public class SelectionModeToVisbileConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{

			// The unboxing cast throws on null or non-SelectionMode input.
			if ((SelectionMode)value == SelectionMode.Multiple)
				return true;
			else
				return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
