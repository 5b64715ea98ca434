/*
 * Xamarin.Forms converter mapping a bool selection flag to one of two image file names; binding
 * back always throws.
 */
namespace AppFidelidadeApi.Negocio
{
	using System;
	using Xamarin.Forms;

	public class SelectionBoolToImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The unboxing cast throws on null or non-bool input.
			if ((bool)value)
				return "Selected.png";
			else
				return "NotSelected.png";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}

}
