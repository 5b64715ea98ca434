/*
 * Drives account creation on the console phone through typed commands, checking each step's
 * validation messages and what the server holds afterwards. Each test builds its own Ambiente,
 * with a fresh server and SQLite folder, through NovoAmbiente. Each Executar call returns the
 * screen after its last command, and that screen is what the asserts read. AteEndereco gets a test
 * to the address step by passing the first two steps with accepted data. Command order matters
 * because every batch continues from the screen the previous one reached.
 */
using System;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Criar conta e buscar o CEP no cadastro (jobs 9 e 10).
    /// </summary>
    public class CadastroTests
    {
        /// <summary>
        /// O app como a partida o monta, lido depois de 80 ms quietos (os comandos aqui são muitos e curtos).
        /// </summary>
        static Ambiente NovoAmbiente()
        {
            var ambiente = new Ambiente();
            // Set before the first command runs, so every screen read in these tests uses the
            // shorter wait.
            ambiente.Telefone.TempoQuieto = TimeSpan.FromMilliseconds(80);
            return ambiente;
        }

        /// <summary>
        /// Abre o cadastro no posto ARAU e passa as duas primeiras etapas com os dados dados; devolve a tela.
        /// </summary>
        static string AteEndereco(Ambiente ambiente, string email = "maria.nova@exemplo.com.br", string cpf = "529.982.247-25",
                                  string telefone = "041999990000", string placa = "XYZ1A23")
        {
            // The post code has to be typed before the tap, and the trailing period belongs to the
            // text being tapped.
            ambiente.Executar("digitar InformeCodigoEntry ARAU", "tocar Criar nova conta.");
            // Only the screen after the second Avançar is returned. The birth date is never typed
            // here, and the step still advances.
            return ambiente.Executar($"digitar Email {email}", "digitar Senha abcdef", "digitar ConfirmarSenha abcdef", "tocar Avançar",
                                     "digitar NomeCompleto Maria Nova", $"digitar CpfCnpj {cpf}", $"digitar Telefone {telefone}",
                                     $"digitar Placa {placa}", "tocar Avançar");
        }

        [Fact]
        public void CriarContaConfereAsEtapasEPedeAtivacao()
        {
            using (var ambiente = NovoAmbiente())
            {
                ambiente.Executar("digitar InformeCodigoEntry ARAU");
                Assert.Contains("(CadastroPage)", ambiente.Executar("tocar Criar nova conta."));
                // Tapping with every field empty gives the required-field message.
                Assert.Contains("Campo obrigatório.", ambiente.Executar("tocar Avançar"));
                // The value is everything after the field name, so the password is "abc de" with
                // its space. Both errors appear on one screen, so the step reports every failing
                // field at once.
                var tela = ambiente.Executar("digitar Email maria@exemplo", "digitar Senha abc de", "digitar ConfirmarSenha abcdef", "tocar Avançar");
                Assert.Contains("E-mail informado é inválido.", tela);
                Assert.Contains("Senha contém espaços.", tela);
                // ConfirmarSenha still holds abcdef from the previous batch, so the new password
                // makes the two differ.
                tela = ambiente.Executar("digitar Email maria.nova@exemplo.com.br", "digitar Senha abcdeg", "tocar Avançar");
                Assert.Contains("As senhas estão diferentes.", tela);

                // Resetting the password makes the first step pass. Each of the next five values
                // fails: a one-word name, a CPF that differs from the accepted one only in its
                // last digit, a short phone, 31 February, and a malformed plate.
                tela = ambiente.Executar("digitar Senha abcdef", "tocar Avançar", "digitar NomeCompleto Maria", "digitar CpfCnpj 529.982.247-24",
                                         "digitar Telefone 4199999", "digitar DataNascimento 31/02/1990", "digitar Placa AB-12", "tocar Avançar");
                Assert.Contains("Nome inválido.", tela);
                Assert.Contains("CPF informado é inválido.", tela);
                Assert.Contains("Celular informado é inválido.", tela);
                Assert.Contains("Data de nascimento informada é inválida.", tela);
                Assert.Contains("Placa informada é inválida.", tela);
                tela = ambiente.Executar("digitar NomeCompleto Maria Nova", "digitar CpfCnpj 529.982.247-25", "digitar Telefone 041999990000",
                                         "digitar DataNascimento 31/05/1990", "digitar Placa XYZ1A23", "tocar Avançar");
                // The Finalizar button shows that the third step was reached.
                Assert.Contains("[Finalizar]", tela);

                Assert.Contains("Campo obrigatório.", ambiente.Executar("tocar Finalizar"));
                // The city is picked by its item text. The three-letter address and district are
                // both rejected.
                tela = ambiente.Executar("escolher comboBoxCidades CURITIBA - PR", "digitar Endereco Rua", "digitar Bairro Boa", "tocar Finalizar");
                Assert.Contains("Endereço informado é inválido.", tela);
                Assert.Contains("Bairro informado é inválido.", tela);

                // Longer values pass, even the single-word district.
                tela = ambiente.Executar("digitar Endereco Rua das Flores", "digitar Bairro Centro", "tocar Finalizar");

                Assert.Contains("(CodigoValidacaoPage)", tela);
                // Finishing leads to the code page, and the server now holds an activation code
                // for this post and e-mail.
                Assert.NotNull(ambiente.Servidor.CodigoAtivacao("ARAU", "maria.nova@exemplo.com.br"));
            }
        }

        [Fact]
        public void BuscarCepPreencheOEnderecoOuMarcaOCampo()
        {
            using (var ambiente = NovoAmbiente())
            {
                AteEndereco(ambiente);
                // A CEP with too few digits fails the format check.
                Assert.Contains("CEP inválido.", ambiente.Executar("digitar Cep 8002", "tocar BuscarCepButton"));
                // A well-formed CEP that the lookup gives no address for marks the field with an
                // error instead.
                Assert.Contains("! Erro", ambiente.Executar("digitar Cep 99999-999", "tocar BuscarCepButton"));

                var tela = ambiente.Executar("digitar Cep 80020-310", "tocar BuscarCepButton");

                // The « » marks enclose a field's value on screen, so these show street, district
                // and city filled from the lookup.
                Assert.Contains("«Rua XV de Novembro»", tela);
                Assert.Contains("«Centro»", tela);
                Assert.Contains("«CURITIBA - PR»", tela);
            }
        }

        [Fact]
        public void CadastroRepetidoMarcaOCampoDeCadaErro()
        {
            using (var ambiente = NovoAmbiente())
            {
                // Os dados da Ana (ARAU), um a um trocados pelos de um cliente novo.
                AteEndereco(ambiente, "ana.souza@exemplo.com.br", "123.456.780-62", "041998760001", "ABC1D23");
                // Filling the address through the CEP leaves the duplicate-data errors as the only
                // ones.
                ambiente.Executar("digitar Cep 80020-310", "tocar BuscarCepButton");
                Assert.Contains("E-mail já foi utilizado.", ambiente.Executar("tocar Finalizar"));
                // After each error the app goes back to the step holding that field. From the
                // first step two Avançar taps are needed to reach Finalizar again, and from the
                // second step only one.
                Assert.Contains("CPF já foi utilizado.", ambiente.Executar("digitar Email maria.nova@exemplo.com.br", "tocar Avançar", "tocar Avançar", "tocar Finalizar"));
                Assert.Contains("Telefone já foi utilizado.", ambiente.Executar("digitar CpfCnpj 529.982.247-25", "tocar Avançar", "tocar Finalizar"));
                Assert.Contains("Placa já foi utilizada.", ambiente.Executar("digitar Telefone 041999990000", "tocar Avançar", "tocar Finalizar"));

                // With the server disposed, the last submission cannot reach it. The app then
                // shows a generic error and stays on the registration page.
                ambiente.Servidor.Dispose();
                var tela = ambiente.Executar("digitar Placa XYZ1A23", "tocar Avançar", "tocar Finalizar");

                Assert.Contains("Ops, ocorreu algum erro!", tela);
                Assert.Contains("(CadastroPage)", tela);
            }
        }
    }
}
