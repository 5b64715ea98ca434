/*
 * Extension helpers for cleaning form input: stripping non-digits, accents and symbols,
 * title-casing, and lenient conversion to a nullable date.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;

namespace IxtaZa.Negocio
{
    public static class FuncoesFormatacao
    {
        /// <summary>
        /// Remove qualquer caractere que não seja numérico
        /// </summary>
        public static string RemoverCaracteresNaoNumericos(this string s)
        {
            // Null, empty or whitespace-only input is returned unchanged, so "  " stays "  ";
            // otherwise only ASCII 0–9 remain.
            if (!string.IsNullOrWhiteSpace(s))
            {
                return(Regex.Replace(s, @"[^0-9]", ""));
            }
            else
            {
                return s;
            }
        }

        /// <summary>
        /// Limpa caracteres não numéricos
        /// </summary>
        public static string RetornarSomenteNumeros(this string texto)
        {
            // Unlike RemoverCaracteresNaoNumericos, null gives "" here, and Char.IsDigit also
            // keeps non-ASCII Unicode digits.
            return new string((texto ?? "").Where(Char.IsDigit).ToArray());
        }

        public static string RemoverAcentosECaracteresEspeciais(this string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return text;

            StringBuilder sbReturn = new StringBuilder();
            // FormD splits an accented letter into its base letter plus a combining mark, e.g. "ã"
            // into "a" and a tilde, and the loop drops the marks.
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(letter) != UnicodeCategory.NonSpacingMark)
                    sbReturn.Append(letter);
            }

            // After the replacements, keeps only ASCII letters, digits, whitespace and @|,.$, so
            // "Pão & Cia" becomes "Pao E Cia".
            var retorno = Regex.Replace(sbReturn.Replace("&", "E").Replace("–", "-").Replace("ˆ", "").ToString(), "[^a-zA-Z0-9@|,.$\\s]", "");

            return retorno;
        }

        /// <summary>
        /// Lower-cases first because TextInfo.ToTitleCase leaves all-upper words unchanged; "RUA
        /// DAS FLORES" becomes "Rua Das Flores".
        /// </summary>
        public static string ToTitleCase(this string str) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());

        /// <summary>
        /// Remove caracteres especiais
        /// </summary>
        public static string RemoverCaracteresEspeciais(this string s)
        {
            if (!string.IsNullOrWhiteSpace(s))
            {
                return (Regex.Replace(s, @"[^a-zA-Z0-9\s]", ""));
            }
            else
            {
                return s;
            }
        }

        public static DateTime? ToDateTimeOrNull(this Object value)
        {
            DateTime? retorno = null;

            // Null and DBNull give null, a DateTime is returned as is, and other values are parsed
            // from their text with the current culture; text that does not parse gives null
            // instead of throwing.
            if (value != null && value != DBNull.Value)
            {
                if (value is DateTime)
                    retorno = Convert.ToDateTime(value);
                else
                {
                    DateTime dataTemp;
                    if (DateTime.TryParse(value.ToString(), out dataTemp))
                        retorno = dataTemp;
                }
            }

            return retorno;
        }
    }
}
