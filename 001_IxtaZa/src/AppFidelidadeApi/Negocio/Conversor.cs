namespace AppFidelidadeApi.Negocio
{
	using System;
	using System.Globalization;

	public static class Conversor
	{
		/// <summary>
		/// Valor inteiro de um objeto; um caractere dá o valor do seu dígito.
		/// </summary>
		public static int ToInt(this object valor)
		{
			if (valor is char c)
				return (int)char.GetNumericValue(c);
			return Convert.ToInt32(valor);
		}

		/// <summary>
		/// Data no formato dd/MM/yyyy, como as páginas a mostram; null quando não é uma data.
		/// </summary>
		public static DateTime? ToDateTime(this string valor)
		{
			if (DateTime.TryParseExact(valor, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
				return data;
			return null;
		}
	}
}
