/*
 * Tests the loyalty main page and the pages it opens. Each test logs in on the console phone
 * against the customer seeded on the server for post ARAU and then reads the screen text. Checks
 * on pages, view models and the saved login run through Telefone.NoPrincipal, as LoginSalvo does.
 * Server data is changed between commands with AlterarCliente, and "puxar" then shows the new
 * data. Effects outside the screen are read from the "Abrir:" line the Launcher produces, from the
 * push-notification manager and from the store-review page.
 */
using System;
using System.Globalization;
using System.Linq;
using IxtaZa.Negocio;
using Plugin.AzurePushNotification;
using Plugin.StoreReview;
using Xamarin.Forms;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// A tela de fidelidade e o que ela abre (jobs 14 a 23).
    /// </summary>
    public class FidelidadeTests
    {
        /// <summary>
        /// The seeded customer's e-mail, which is the default that Ambiente.Entrar logs in with.
        /// </summary>
        const string Ana = "ana.souza@exemplo.com.br";

        static Entidades.ConfiguracaoLogin LoginSalvo(Ambiente ambiente)
        {
            // Returns null once the login has been removed, as after Sair.
            return ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.CarregarConfiguracaoLogin());
        }

        [Fact]
        public void TelaDeFidelidadeMostraClienteCodigoPromocoesEAbas()
        {
            using (var ambiente = new Ambiente())
            {
                var tela = ambiente.Entrar();
                var ptBr = new CultureInfo("pt-BR");
                // The code is valid until one minute before midnight seven days ahead, which is
                // 23:59 six days from today. If today is a Monday, the screen names the next
                // Sunday.
                var validade = DateTime.Today.AddDays(7).AddMinutes(-1);
                Assert.Contains("=== Posto Araucária (FidelidadeMainPage) ===", tela);
                Assert.Contains("\nAna Paula\n", tela);
                Assert.Contains(Ana, tela);
                Assert.Contains(DateTime.Now.ToString("D", ptBr), tela);
                Assert.Contains(string.Format(ptBr, "Válido {0:dddd}, {0:dd} de {0:MMMM}", validade), tela);
                Assert.Contains("Gasolina Aditivada", tela);
                Assert.Contains("Às terças-feiras, lavagem completa com cera.", tela);
                // Every promotion image must come out as a StreamImageSource.
                Assert.True(ambiente.Telefone.NoPrincipal(() => ((AplicativoFidelidadeViewModel)ambiente.Telefone.PaginaAtual.BindingContext).Promocoes.All(p => p.Imagem is StreamImageSource)));

                tela = ambiente.Executar("tocar Selecao2");
                Assert.Contains("R$ 20,30", tela);
                // Tab 2 shows the cashback balance and hides the discount code.
                Assert.DoesNotContain("Código de desconto", tela);
                Assert.True(ambiente.Telefone.NoPrincipal(() =>
                {
                    var pagina = ambiente.Telefone.PaginaAtual;
                    // Only the marker under the chosen tab takes App.Cor4, and the others stay
                    // transparent.
                    return pagina.FindByName<BoxView>("MarcadorSelecao2").Color == App.Cor4
                        && pagina.FindByName<BoxView>("MarcadorSelecao1").Color == Color.Transparent;
                }));
                tela = ambiente.Executar("tocar Selecao1");
                Assert.Contains("Código de desconto", tela);
                Assert.DoesNotContain("Saldo de cashback", tela);

                // Sem a lista de unidades, a tela se monta com a lista vazia.
                Assert.Empty(ambiente.Telefone.NoPrincipal(() =>
                {
                    var viewModel = (AplicativoFidelidadeViewModel)ambiente.Telefone.PaginaAtual.BindingContext;
                    // The change is made on the main thread because it rebuilds the view model's
                    // bound lists. A null unit list has to produce an empty list, not an
                    // exception.
                    App.InformacoesAppFidelidade.Unidades = null;
                    viewModel.AtualizarInformacoesTela();
                    return viewModel.Unidades;
                }));
            }
        }

        [Fact]
        public void CashbackMostraOsTickets()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                var tela = ambiente.Executar("tocar Selecao2");
                // Ticket lines are indented five spaces in the screen dump, in this order: state,
                // code, issue date, expiry date, value.
                Assert.Contains("Disponível\n     CB101\n     Gerado em:\n     01/04/25\n     Válido até:\n     31/12/30\n     R$ 12,50", tela);
                Assert.Contains("Utilizado\n     CB103", tela);
                Assert.Contains("Cancelado\n     CB104", tela);
                Assert.DoesNotContain("Você ainda não possui tickets de cashback.", tela);
            }
        }

        [Fact]
        public void PostoEscolhidoAbreContatoQueVaiAoLauncher()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                var tela = ambiente.Executar("tocar Selecao3");
                // Tab 3 lists each unit with every contact line it has.
                Assert.Contains("Posto Araucária Rebouças Ltda\n     Avenida Sete de Setembro, 3150\n     Rebouças\n     80250-210\n     Curitiba - PR\n     reboucas@postoaraucaria.com.br\n     (41) 3322-1200", tela);
                // Units are picked by 1-based position. Item 2 is the unit shown above, and item 1
                // has the other phone number.
                tela = ambiente.Executar("escolher ItemsListViewUnidades 2");
                Assert.Contains("Contato | [Ver Mapa] [Enviar E-mail] [Telefone] [Cancelar]", tela);
                tela = ambiente.Executar("responder Enviar E-mail");
                // The "Abrir:" line comes before the screen header and shows the address the
                // Launcher received.
                Assert.StartsWith("Abrir: mailto:reboucas@postoaraucaria.com.br\n=== ", tela);
                // The action sheet closes after each answer, so the unit is chosen again every
                // time.
                ambiente.Executar("escolher ItemsListViewUnidades 1");
                Assert.StartsWith("Abrir: tel:(41) 3322-1100\n=== ", ambiente.Executar("responder Telefone"));
                ambiente.Executar("escolher ItemsListViewUnidades 1");
                // The map option puts the unit's coordinates into a Google Maps search address.
                Assert.StartsWith("Abrir: http://www.google.com/maps/search/?api=1&query=-25.4284,-49.2733\n=== ", ambiente.Executar("responder Ver Mapa"));
                ambiente.Executar("escolher ItemsListViewUnidades 1");
                // Cancelar opens nothing, so the output starts straight with the header.
                Assert.StartsWith("=== ", ambiente.Executar("responder Cancelar"));
            }
        }

        [Fact]
        public void AbrirNotificacoesMarcaComoLidas()
        {
            using (var ambiente = new Ambiente())
            {
                // The badge shows before the notifications tab has been opened.
                Assert.Contains("\nNovas\n", ambiente.Entrar());
                Assert.Null(LoginSalvo(ambiente).UltimaHoraLidoNotificacao);
                var tela = ambiente.Executar("tocar Selecao5");
                Assert.Contains("Bem-vindo ao programa de fidelidade!", tela);
                Assert.DoesNotContain("\nNovas\n", tela);
                // Opening the tab saves the time it was read, within the last minute, and the
                // badge goes away.
                Assert.InRange(LoginSalvo(ambiente).UltimaHoraLidoNotificacao.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
        }

        [Fact]
        public void PuxarEntraDeNovoEMostraAResposta()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                ambiente.Servidor.AlterarCliente("ARAU", Ana, c => c.Rebates.Clear());
                // The phone keeps the earlier balance until it fetches again.
                Assert.Contains("R$ 20,30", ambiente.Executar("tocar Selecao2"));
                // After puxar the balance is zero and the empty-list message shows.
                var tela = ambiente.Executar("puxar");
                Assert.Contains("R$ 0,00", tela);
                Assert.Contains("Você ainda não possui tickets de cashback.", tela);
            }
        }

        [Fact]
        public void HistoricoMostraAbastecidasOuAMensagem()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                var tela = ambiente.Executar("tocar Selecao4", "tocar HistoricoAbastecidas");
                Assert.Contains("=== Histórico de Abastecidas (HistoricoAbastecidasPage) ===", tela);
                Assert.Contains("Etanol\n     Data:\n     01/04/25 12:05\n     Preço:\n     R$ 4,290\n     Quantidade:\n     40,250 LTs\n     R$ 172,67\n     Você economizou\n     R$ 4,03", tela);
                // Clearing the fuel history on the server only shows on the phone after puxar.
                ambiente.Servidor.AlterarCliente("ARAU", Ana, c => c.Abastecidas.Clear());
                tela = ambiente.Executar("puxar");
                Assert.Contains("Você ainda não possui abastecimentos.", tela);
                Assert.DoesNotContain("Etanol", tela);
            }
        }

        [Fact]
        public void AlterarDadosValidaEAtualizaOClienteNoPosto()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                var tela = ambiente.Executar("tocar Selecao4", "tocar AlterarDadosCadastrais");
                // The form opens filled with the customer's stored data, and the name is in
                // capitals.
                Assert.Contains("NomeCompleto (Nome completo): «ANA PAULA SOUZA»", tela);
                Assert.Contains("CpfCnpj (CPF): «123.456.780-62»", tela);
                // Fechar a pergunta com o voltar não sai nem perde o que foi digitado.
                Assert.Contains("(AlterarDadosPage)", ambiente.Executar("voltar", "voltar"));
                tela = ambiente.Executar("digitar Placa ZZ", "tocar Salvar");
                Assert.Contains("! Placa informada é inválida.", tela);
                // This phone number belongs to another customer, so the server rejects it.
                tela = ambiente.Executar("digitar Placa ABC1D23", "digitar Telefone 041998760002", "tocar Salvar");
                Assert.Contains("! Telefone já foi utilizado.", tela);
                // A successful save returns to the main page, where the header shows the first two
                // names of the new name.
                tela = ambiente.Executar("digitar Telefone 041998760009", "digitar NomeCompleto Ana Beatriz Souza", "tocar Salvar");
                Assert.Contains("=== Posto Araucária (FidelidadeMainPage) ===", tela);
                Assert.Contains("\nAna Beatriz\n", tela);
                string telefone = null;
                // AlterarCliente is used here only to read the phone number stored on the server.
                ambiente.Servidor.AlterarCliente("ARAU", Ana, c => telefone = c.Dados.Telefone);
                Assert.Equal("041998760009", telefone);
            }
        }

        [Fact]
        public void ConfiguracaoDesligaELigaAsNotificacoes()
        {
            CrossAzurePushNotification.Current = new AzurePushNotificationManager();
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                // Logging in registers for push notifications.
                Assert.True(CrossAzurePushNotification.Current.IsRegistered);
                var tela = ambiente.Executar("tocar Selecao4", "tocar Configuracoes", "tocar Receber Notificações");
                Assert.Contains("Receber Notificações: desligado", tela);
                Assert.False(CrossAzurePushNotification.Current.IsRegistered);
                // Switching notifications off unregisters the device and saves the choice in the
                // login.
                Assert.True(LoginSalvo(ambiente).DesabilitarNotificacao);

                // After a restart with the same folder, the saved login opens the main page
                // directly. The setting is still off and the device stays unregistered.
                ambiente.Ligar();
                tela = ambiente.Executar("tocar Selecao4", "tocar Configuracoes");
                Assert.Contains("Receber Notificações: desligado", tela);
                Assert.False(CrossAzurePushNotification.Current.IsRegistered);
                ambiente.Executar("tocar Receber Notificações");
                // Switching back on registers again with a tag containing the post code, and
                // clears the saved flag.
                Assert.Contains("ARAUPESSOAID1", CrossAzurePushNotification.Current.Tags);
                Assert.False(LoginSalvo(ambiente).DesabilitarNotificacao);
            }
        }

        [Fact]
        public void SairEsqueceOLogin()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                // Sair removes the saved login.
                var tela = ambiente.Executar("tocar Selecao4", "tocar Sair");
                Assert.Contains("=== LoginPage ===", tela);
                Assert.Null(LoginSalvo(ambiente));
                // A restart then lands on an empty login form.
                tela = ambiente.Ligar();
                Assert.Contains("=== LoginPage ===", tela);
                Assert.Contains("EmailEntry (E-mail): «»", tela);
            }
        }

        [Fact]
        public void SextaVisitaPedeAvaliacao()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                var tela = ambiente.Executar("tocar Selecao2", "tocar Selecao5", "tocar Selecao2", "tocar Selecao5", "tocar Selecao2");
                // These five tab taps do not bring up the rating prompt.
                Assert.DoesNotContain("Gostando", tela);
                // The next tap on tab 5 brings it up.
                tela = ambiente.Executar("tocar Selecao5");
                Assert.Contains("Alerta: Gostando do Dravonex 360?", tela);
                ambiente.Executar("responder Avaliar agora!");
                Assert.Equal("com.example.app", CrossStoreReview.Current.PaginaAberta);
                // Answering the prompt opens the store page and sets the counter to -50, the same
                // value a call with false gives in EntidadesTests.
                Assert.Equal(-50, LoginSalvo(ambiente).NumeroAcessoNotificacoes);
            }
        }
    }
}
