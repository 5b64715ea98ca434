/*
 * Covers startup and the ways of choosing a posto: typed code, QR code and city search, and
 * leaving it again, plus two helpers of the business layer. Each test builds an Ambiente, drives
 * screens with text commands and reads what the app saved in SQLite through PostoSalvo on the main
 * thread. CorDaBarra checks that the posto's first color reaches the navigation bar. Disposing
 * Ambiente.Servidor simulates a missing connection.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CalnoRix;
using IxtaZa.Negocio;
using Plugin.AzurePushNotification;
using Xamarin.Forms;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Partida, escolha do posto e saída do posto (jobs 1 a 5).
    /// </summary>
    public class PostoTests
    {
        [Fact]
        public void PartidaSemPostoMostraMainPage()
        {
            using (var ambiente = new Ambiente())
            {
                var tela = ambiente.Telefone.Tela();
                Assert.Contains("=== MainPage ===", tela);
                Assert.Contains("Informe o código do seu posto favorito!", tela);
            }
        }

        [Fact]
        public void PartidaComPostoSalvoMostraLoginNasCoresEAtualizaOPosto()
        {
            using (var ambiente = new Ambiente())
            {
                // The saved posto carries a stale display name so the test can see startup refresh
                // it from the service.
                ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.SalvarDadosConfiguracao(new ConfiguracaoAppFidelidade
                {
                    Alias = "ARAU", NomeExibicao = "Posto Antigo", Cor1 = "#0B6E4F", Cor2 = "#FFFFFF", Cor3 = "#F2C14E", Cor4 = "#08473A"
                }));

                var tela = ambiente.Ligar();

                Assert.Contains("=== LoginPage ===", tela);
                // The bar takes Cor1 of the posto.
                Assert.Equal(Color.FromHex("#0B6E4F"), CorDaBarra(ambiente));
                // The name saved after startup is the one the service returns, not Posto Antigo.
                Assert.Equal("Posto Araucária", PostoSalvo(ambiente).NomeExibicao);
            }
        }

        [Fact]
        public void CodigoDoPostoSalvaOPostoEAbreLogin()
        {
            using (var ambiente = new Ambiente())
            {
                var tela = ambiente.Executar("digitar InformeCodigoEntry xxxx");
                Assert.Contains("O código informado é inválido!", tela);
                // The code is shown upper-cased in the message, so input is normalised before
                // lookup; nothing is saved on failure.
                Assert.Contains("«XXXX»", tela);
                Assert.Null(PostoSalvo(ambiente));

                tela = ambiente.Executar("digitar InformeCodigoEntry ARAU");

                Assert.Contains("=== LoginPage ===", tela);
                Assert.Contains("Posto Araucária", tela);
                Assert.Equal("ARAU", PostoSalvo(ambiente).Alias);
                Assert.Equal(Color.FromHex("#0B6E4F"), CorDaBarra(ambiente));
            }
        }

        [Fact]
        public void CodigoSemServicoMostraSemConexao()
        {
            using (var ambiente = new Ambiente())
            {
                // Disposing the fake service makes the posto lookup fail as if offline.
                ambiente.Servidor.Dispose();

                var tela = ambiente.Executar("digitar InformeCodigoEntry ARAU");

                Assert.Contains("Sem conexão com a internet.", tela);
                Assert.Contains("=== MainPage ===", tela);
            }
        }

        [Fact]
        public void QrCodeSalvaOPostoEAbreLogin()
        {
            using (var ambiente = new Ambiente())
            {
                // The qr command queues the scanner result before the tap that opens the scanner.
                var tela = ambiente.Executar("qr PINH", "tocar LerQrCodeImage");

                Assert.Contains("=== LoginPage ===", tela);
                Assert.Contains("Auto Posto Pinheirinho", tela);
                Assert.Equal("PINH", PostoSalvo(ambiente).Alias);
            }
        }

        [Fact]
        public void CidadeMostraOsPostosEEntrarAbreLogin()
        {
            using (var ambiente = new Ambiente())
            {
                var tela = ambiente.Executar("tocar Não sei o código!", "escolher comboBoxCidades CURITIBA - PR", "tocar Pesquisar");
                Assert.Contains("Posto Araucária", tela);
                Assert.Contains("Auto Posto Pinheirinho", tela);

                // Item 2 here is the Pinheirinho entry, whose alias PINH gets saved.
                tela = ambiente.Executar("escolher ItemsListViewCashBack 2", "tocar Entrar");

                Assert.Contains("=== LoginPage ===", tela);
                Assert.Equal("PINH", PostoSalvo(ambiente).Alias);
            }
        }

        [Fact]
        public void CidadeSemEscolhaOuSemPostosAvisaEPesquisarNovamenteLimpa()
        {
            using (var ambiente = new Ambiente())
            {
                // Searching with no city chosen warns before any request.
                Assert.Contains("Informe uma cidade válida.", ambiente.Executar("tocar Não sei o código!", "tocar Pesquisar"));
                Assert.Contains("Não encontramos nem um posto na cidade selecionada.",
                    ambiente.Executar("escolher comboBoxCidades RIO BRANCO - AC", "tocar Pesquisar"));

                // Pesquisar Novamente clears the results and brings the Pesquisar button back.
                var tela = ambiente.Executar("escolher comboBoxCidades BELO HORIZONTE - MG", "tocar Pesquisar", "tocar Pesquisar Novamente");

                Assert.DoesNotContain("Posto Mineirão", tela);
                Assert.Contains("[Pesquisar]", tela);
            }
        }

        [Fact]
        public async Task SairEsqueceOPostoETiraAsNotificacoes()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Executar("digitar InformeCodigoEntry ARAU");
                // Registration is done directly on the plugin so the test can check that leaving
                // the posto unregisters it.
                await CrossAzurePushNotification.Current.RegisterAsync(new[] { "ARAU" });

                // The menu entry is addressed by its full label, including the leading bar.
                var tela = ambiente.Executar("tocar | Sair");

                Assert.Contains("=== MainPage ===", tela);
                Assert.Null(PostoSalvo(ambiente));
                Assert.False(CrossAzurePushNotification.Current.IsRegistered);
                // After leaving, a restart has no posto and shows MainPage again.
                Assert.Contains("=== MainPage ===", ambiente.Ligar());
            }
        }

        [Fact]
        public void CarregarConfiguracaoComBancoVazioDevolveFalso()
        {
            // A unique temporary folder gives a database file that does not exist yet, so nothing
            // is stored in it.
            var pasta = Path.Combine(Path.GetTempPath(), "IxtaZa-Tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var anterior = App.ConfiguracoesAppFidelidade;
            try
            {
                // Points the app's SQLite connection string at the empty database.
                App.StringConexaoSQlite = Path.Combine(pasta, "vazio.db3");

                Assert.False(SqLiteNegocio.CarregarConfiguracao());
                // On false the current configuration object stays the same instance, untouched.
                Assert.Same(anterior, App.ConfiguracoesAppFidelidade);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void BuscarCidadePorNomeUfComparaEmMaiusculas()
        {
            // Name and UF are matched case-insensitively by upper-casing; accents are kept, so
            // Maceió still matches.
            Assert.Equal("4106902", App.BuscarCidadePorNomeUf("Curitiba", "pr").CodigoIbge);
            Assert.Equal("3106200", App.BuscarCidadePorNomeUf("belo horizonte", "MG").CodigoIbge);
            Assert.Equal("2704302", App.BuscarCidadePorNomeUf("Maceió", "al").CodigoIbge);
            // The combo-box label form (name - UF) is not split here; callers must pass name and
            // UF separately.
            Assert.Null(App.BuscarCidadePorNomeUf("CURITIBA - PR", "PR"));
            Assert.Null(App.BuscarCidadePorNomeUf("CURITIBA", "SP"));
            Assert.Null(App.BuscarCidadePorNomeUf("", ""));
        }

        /// <summary>O posto gravado no SQLite do telefone, ou null.</summary>
        static ConfiguracaoAppFidelidade PostoSalvo(Ambiente ambiente)
        {
            // CarregarConfiguracao returns whether a posto was found and fills
            // App.ConfiguracoesAppFidelidade as a side effect, so the static is read only on true.
            return ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.CarregarConfiguracao() ? App.ConfiguracoesAppFidelidade : null);
        }

        /// <summary>A cor da barra da NavigationPage da página na tela.</summary>
        static Color CorDaBarra(Ambiente ambiente)
        {
            // Assumes the current page sits directly inside a NavigationPage; the cast fails
            // otherwise.
            return ambiente.Telefone.NoPrincipal(() => ((NavigationPage)ambiente.Telefone.PaginaAtual.Parent).BarBackgroundColor);
        }
    }
}
