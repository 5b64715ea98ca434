using AppFidelidadeApi.Negocio;

using System;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Essentials;
using System.Text.RegularExpressions;

namespace IxtaZa.Negocio
{
    public static class FuncoesGerais
    {
        private const string Complemento = "ENCRYPTION_KEY_PLACEHOLDER";
        private const int smallWidthResolution = 768;
        private const int smallHeightResolution = 1280;

        #region Métodos de Extensão

        /// <summary>
        /// Verificar se é um dispositivo pequeno
        /// </summary>
        /// <returns>True caso o dispositivo seja menor ou igual a 768x1280</returns>
        public static bool IsASmallDevice()
        {
            DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var width = mainDisplayInfo.Width;
            var height = mainDisplayInfo.Height;
            return width <= smallWidthResolution && height <= smallHeightResolution;
        }

        /// <summary>
        /// Encrypt a string using Triple DES.
        /// </summary>
        /// <param name="password">Text to be encrypted.</param>
        /// <returns></returns>
        public static string Encrypt(this string password)
        {
            if (string.IsNullOrWhiteSpace(password))
            {
                return string.Empty;
            }
            byte[] results;
            ASCIIEncoding textConverter = new ASCIIEncoding();
            MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
            byte[] hashBytes = md5Provider.ComputeHash(textConverter.GetBytes(Complemento));
            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider
            {
                Key = hashBytes,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            byte[] dataToEncrypt = Encoding.UTF8.GetBytes(password);
            try
            {
                results = tdesProvider.CreateEncryptor().TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length);
            }
            finally
            {
                tdesProvider.Clear();
                md5Provider.Clear();
            }
            return Convert.ToBase64String(results);
        }

        /// <summary>
        /// Validar email, retorna true se o email estiver no formato ^((\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)\s*[;]{0,1}\s*)+$ .
        /// Caso o email possua qualquer acentuação o valor retornado será false
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool EmailValido(this string email)
        {
            var r = true;

            if (!string.IsNullOrWhiteSpace(email))
            {
                r = Regex.IsMatch(email.Trim(), "^((\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)\\s*[;]{0,1}\\s*)+$");

                if (r && !(email.Equals(RemoverAcentos(email))))
                    r = false;
            }

            return r;
        }

        /// <summary>
        /// Remover acentos de uma string
        /// </summary>
        /// <param name="text">Texto que deverá ser removido os acentos</param>
        /// <returns>Texto sem acentuação</returns>
        public static string RemoverAcentos(string text)
        {
            StringBuilder sbReturn = new StringBuilder();
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
            {
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(letter) !=
                    System.Globalization.UnicodeCategory.NonSpacingMark)
                    sbReturn.Append(letter);
            }

            return sbReturn.Replace("&", "E").Replace("–", "-").ToString();
        }

        /// <summary>
        /// Validar CPF
        /// </summary>
        /// <param name="cpf"></param>
        /// <returns>Retorna true caso o cpf seja válido</returns>
        public static bool ValidarCpf(this string cpf)
        {
            var cpfCopy = FuncoesFormatacao.RemoverCaracteresNaoNumericos(cpf);

            if (cpfCopy.Length != 11)
                return false;

            if (cpfCopy.Equals(new string('0', 11)) ||
                cpfCopy.Equals(new string('1', 11)) ||
                cpfCopy.Equals(new string('2', 11)) ||
                cpfCopy.Equals(new string('3', 11)) ||
                cpfCopy.Equals(new string('4', 11)) ||
                cpfCopy.Equals(new string('5', 11)) ||
                cpfCopy.Equals(new string('6', 11)) ||
                cpfCopy.Equals(new string('7', 11)) ||
                cpfCopy.Equals(new string('8', 11)) ||
                cpfCopy.Equals(new string('9', 11)))
                return false;

            var soma = 0;
            var soma2 = 0;
            var indice = 10;
            var indice2 = 11;

            //Soma dos dígitos verificadores
            for (var i = 0; i < 9; i++)
            {
                soma += int.Parse(cpfCopy[i].ToString()) * indice--;
            }
            for (var i = 0; i < 10; i++)
            {
                soma2 += int.Parse(cpfCopy[i].ToString()) * indice2--;
            }


            //caso o resto seja 10 o dígito é 0
            soma = (((soma * 10) % 11) == 10 ? 0 : ((soma * 10) % 11));
            soma2 = (((soma2 * 10) % 11) == 10 ? 0 : ((soma2 * 10) % 11));

            //Compara a soma com o dígito original
            return (Conversor.ToInt(cpfCopy[9]) == soma && Conversor.ToInt(cpfCopy[10]) == soma2);
        }

        /// <summary>
        /// Validar Placa
        /// </summary>
        /// <param name="placa"></param>
        /// <returns>Retorna true caso a placa seja válida</returns>
        public static bool ValidarPlaca(this string placa)
        {
            var r = true;

            var pAux = placa ?? string.Empty;
            var numerico = 0;
            var alfabetico = 0;

            var semAcentos = FuncoesFormatacao.RemoverAcentosECaracteresEspeciais(pAux);
            var semHifen = pAux.Replace("-", "");

            //se o tamanho da placa sem acentos e caracteres especiais for menor 
            //que o tamanho sem hifen é uma placa inválida
            if (semAcentos.Length < semHifen.Length)
                return false;

            //se a placa sem acentos e caracteres especiais é diferente da
            //placa sem hifen então retorna false
            if (!semAcentos.Equals(semHifen, StringComparison.InvariantCultureIgnoreCase))
                return false;

            if (pAux.Length == 7 && pAux.IndexOf("-") == -1)
                pAux = pAux.Insert(3, "-");

            if (pAux.Length == 8)
            {
                //Valida as 3 letras iniciais
                for (int x = 0; x < 3; x++)
                {
                    if (Char.IsLetter(pAux[x]))
                        alfabetico++;
                }

                //Valida os 4 digitos finais
                for (int x = 4; x < 8; x++)
                {
                    if (Char.IsNumber(pAux[x]))
                        numerico++;
                }
            }

            r = ((alfabetico == 3) && (((numerico == 4) || ((numerico == 3) && pAux.Contains("+"))) && pAux.Contains("-"))) || (String.IsNullOrEmpty(placa));

            //caso a placa ainda esteja inválida, validar comercial
            if (!r)
            {
                //validar a placa comercial
                var placaComercial = placa.Replace("-", String.Empty);
                if (placaComercial.Length == 7)
                {
                    //Valida as caracteres/numericos
                    numerico = 0;
                    alfabetico = 0;
                    for (int i = 0; i < 7; i++)
                    {
                        if (Char.IsLetter(placaComercial[i]))
                            alfabetico++;
                        else if (Char.IsNumber(placaComercial[i]))
                            numerico++;
                    }

                    r = (alfabetico == 4) && (numerico == 3);
                }
            }

            return r;
        }

        /// <summary>
        /// Executar um método com um tempo limite (TimeSpan)
        /// </summary>
        /// <param name="action"></param>
        /// <param name="timeout"></param>
        /// <returns>Retorna true caso processa a ação dentro do TimeSpan do contrário retorna false.</returns>
        public static bool RunMethodWithTimeout(Action action, TimeSpan timeout)
        {
            try
            {
                Thread thread = new Thread(() => 
                {
                    try { action.Invoke(); }
                    catch (Exception) { }
                });

                thread.Start();
                var joined = thread.Join(timeout);

                if (!joined)
                    thread.Interrupt();

                return joined;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Decrypt a string using Triple DES.
        /// </summary>
        /// <param name="password">Base64 text to be decrypted.</param>
        /// <returns></returns>
        public static string Decrypt(this string password)
        {
            if (string.IsNullOrWhiteSpace(password) || !password.IsBase64String())
            {
                return string.Empty;
            }

            byte[] results;
            ASCIIEncoding textConverter = new ASCIIEncoding();
            MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
            byte[] hashBytes = md5Provider.ComputeHash(textConverter.GetBytes(Complemento));
            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider
            {
                Key = hashBytes,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            byte[] dataToDecrypt = Convert.FromBase64String(password);
            try
            {
                results = tdesProvider.CreateDecryptor().TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
            }
            finally
            {
                tdesProvider.Clear();
                md5Provider.Clear();
            }
            return Encoding.UTF8.GetString(results);
        }

        /// <summary>
        /// Verificar se a string está em base64
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsBase64String(this string s)
        {
            s = s.Trim();
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }
        #endregion
    }
}
