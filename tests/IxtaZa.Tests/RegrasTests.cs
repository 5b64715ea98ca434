/*
 * Checks the shared validation and conversion helpers directly as string and char extensions,
 * without an Ambiente: CPF check digits, plate formats, e-mail format, Encrypt/Decrypt round trip
 * and digit and date parsing.
 */
using System;
using AppFidelidadeApi.Negocio;
using IxtaZa.Negocio;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Regras que os cadastros e o login usam, pelo código da própria biblioteca.
    /// </summary>
    public class RegrasTests
    {
        [Fact]
        public void ValidarCpfConfereOsDoisDigitos()
        {
            // Check digits traced: 5,2,9,9,8,2,2,4,7 weighted 10..2 sum to 295, 295 mod 11 = 9,
            // 11-9 = 2; adding that 2 with weights 11..2 gives 347, mod 11 = 6, 11-6 = 5.
            Assert.True("529.982.247-25".ValidarCpf());
            Assert.True("52998224725".ValidarCpf());
            Assert.False("529.982.247-24".ValidarCpf());
            Assert.False("529.982.247-15".ValidarCpf());
            // The digits of 111.111.111-11 do satisfy the check (54 and 65, both mod 11 = 10,
            // giving 1 and 1), so it fails on a separate all-equal-digits rule.
            Assert.False("111.111.111-11".ValidarCpf());
            // Ten digits are rejected outright.
            Assert.False("5299822472".ValidarCpf());
        }

        [Fact]
        public void ValidarPlacaAceitaAsDuasFormas()
        {
            Assert.True("ABC-1234".ValidarPlaca());
            Assert.True("ABC1234".ValidarPlaca());
            // The newer plate form with a letter in the fifth position is accepted alongside the
            // old one.
            Assert.True("ABC1D23".ValidarPlaca());
            // An empty plate counts as valid, leaving the required check to the forms.
            Assert.True("".ValidarPlaca());
            Assert.False("AB-12345".ValidarPlaca());
            Assert.False("ABC-12".ValidarPlaca());
            Assert.False("ÁBC-1234".ValidarPlaca());
        }

        [Fact]
        public void EmailValidoRecusaFormatoEAcentos()
        {
            Assert.True("maria.silva@exemplo.com.br".EmailValido());
            // An empty e-mail also counts as valid.
            Assert.True("".EmailValido());
            Assert.False("maria.silva@exemplo".EmailValido());
            Assert.False("maria silva@exemplo.com".EmailValido());
            Assert.False("mária@exemplo.com".EmailValido());
        }

        [Fact]
        public void DecryptDesfazEncrypt()
        {
            var cifrado = "segredo123".Encrypt();
            Assert.NotEqual("segredo123", cifrado);
            Assert.Equal("segredo123", cifrado.Decrypt());
            Assert.Equal(string.Empty, "".Encrypt());
            // Input that is not valid ciphertext decrypts to an empty string instead of throwing.
            Assert.Equal(string.Empty, "não é base64!".Decrypt());
        }

        [Fact]
        public void ConversorLeDigitosEDatas()
        {
            Assert.Equal(7, '7'.ToInt());
            Assert.Equal(3, "3".ToInt());
            Assert.Equal(new DateTime(1990, 5, 31), "31/05/1990".ToDateTime());
            // Only dd/MM/yyyy is parsed, and an impossible date gives null.
            Assert.Null("31/02/1990".ToDateTime());
            Assert.Null("1990-05-31".ToDateTime());
        }
    }
}
