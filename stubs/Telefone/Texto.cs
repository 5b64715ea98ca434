// Text helpers of the console phone: how a command line is split and how a name or a text typed in a
// command is matched against what is on screen (spaces trimmed and collapsed, case ignored).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TelefoneConsole
{
    static class Texto
    {
        /// <summary>Trims, collapses spaces and line breaks into one space.</summary>
        public static string Normalizar(string texto)
        {
            if (texto == null)
            {
                return "";
            }
            return Regex.Replace(texto, @"\s+", " ").Trim();
        }

        /// <summary>True when both read the same, spaces and case aside.</summary>
        public static bool Igual(string a, string b)
        {
            return string.Equals(Normalizar(a), Normalizar(b), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Takes off one pair of double quotes around the text.</summary>
        public static string SemAspas(string texto)
        {
            texto = (texto ?? "").Trim();
            if (texto.Length >= 2 && texto[0] == '"' && texto[texto.Length - 1] == '"')
            {
                return texto.Substring(1, texto.Length - 2);
            }
            return texto;
        }

        /// <summary>The first word (or "quoted words") of the text; <paramref name="resto"/> gets what follows.</summary>
        public static string PrimeiraPalavra(string texto, out string resto)
        {
            texto = (texto ?? "").TrimStart();
            if (texto.StartsWith("\""))
            {
                int fim = texto.IndexOf('"', 1);
                if (fim > 0)
                {
                    resto = texto.Substring(fim + 1).Trim();
                    return texto.Substring(1, fim - 1);
                }
            }
            int espaco = texto.IndexOfAny(new[] { ' ', '\t' });
            if (espaco < 0)
            {
                resto = "";
                return texto.Trim();
            }
            resto = texto.Substring(espaco + 1).Trim();
            return texto.Substring(0, espaco);
        }

        /// <summary>
        /// The option that the text is, or starts with (followed by a space), the longest one winning;
        /// a "quoted" start must be an option whole. <paramref name="resto"/> gets what follows. Null when none.
        /// </summary>
        public static string EscolherPrefixo(IEnumerable<string> opcoes, string texto, out string resto)
        {
            texto = (texto ?? "").Trim();
            resto = "";
            var lista = opcoes.Where(o => !string.IsNullOrWhiteSpace(o)).Distinct().ToList();
            if (texto.StartsWith("\""))
            {
                var palavra = PrimeiraPalavra(texto, out string depois);
                var exata = lista.FirstOrDefault(o => Igual(o, palavra));
                if (exata != null)
                {
                    resto = depois;
                    return exata;
                }
            }
            string melhor = null;
            int tamanhoMelhor = -1;
            foreach (var opcao in lista)
            {
                var normal = Normalizar(opcao);
                string depois = null;
                if (string.Equals(normal, Normalizar(texto), StringComparison.OrdinalIgnoreCase))
                {
                    depois = "";
                }
                else
                {
                    // Compared on the normalized text, then cut from the original so that the rest keeps its spaces.
                    var comeco = Normalizar(texto);
                    if (comeco.StartsWith(normal + " ", StringComparison.OrdinalIgnoreCase))
                    {
                        depois = CortarPalavras(texto, normal.Split(' ').Length);
                    }
                }
                if (depois != null && normal.Length > tamanhoMelhor)
                {
                    melhor = opcao;
                    tamanhoMelhor = normal.Length;
                    resto = depois;
                }
            }
            return melhor;
        }

        /// <summary>The text after its first <paramref name="palavras"/> words.</summary>
        static string CortarPalavras(string texto, int palavras)
        {
            var resto = texto.TrimStart();
            for (int i = 0; i < palavras; i++)
            {
                int espaco = resto.IndexOfAny(new[] { ' ', '\t' });
                if (espaco < 0)
                {
                    return "";
                }
                resto = resto.Substring(espaco).TrimStart();
            }
            return resto;
        }
    }
}
