/*
 * Exercises login, automatic login at startup, Google sign-in, account activation, password
 * recovery and password reset by driving the app through an Ambiente. Executar sends text commands
 * (typing into a named field, tapping, answering a prompt, queuing a Google account) and returns
 * the rendered screen as text. Ligar restarts the app and returns the first screen.
 * Telefone.NoPrincipal runs SQLite and view-model access on the phone's main thread. Servidor is
 * the fake service, which a test can dispose to cut the connection or query for activation codes
 * and generated passwords.
 */
using IxtaZa.Negocio;
using IxtaZa.Pages;
using Plugin.AzurePushNotification;
using Xunit;

namespace IxtaZa.Tests
{
    /// <summary>
    /// Login, login automático, Google, ativação, recuperação e redefinição de senha (jobs 6 a 8 e 11 a 13).
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// Account that the fake service accepts with password senha123 under posto ARAU, per the
        /// assertions below.
        /// </summary>
        const string Ana = "ana.souza@exemplo.com.br";

        /// <summary>
        /// Um telefone novo com os estáticos do app como numa partida em processo novo (o login em memória,
        /// o horário da última recuperação de senha) e o serviço de push sem registro.
        /// </summary>
        static IxtaZa.Entidades.ConfiguracaoLogin LoginSalvo(Ambiente ambiente)
        {
            // Reads the persisted login through SqLiteNegocio.CarregarConfiguracaoLogin on the
            // main thread, so assertions check what the app actually saved.
            return ambiente.Telefone.NoPrincipal(SqLiteNegocio.CarregarConfiguracaoLogin);
        }

        [Fact]
        public void EntrarComSenhaSalvaOLoginERegistraAsTags()
        {
            using (var ambiente = new Ambiente())
            {
                // Entrar with only a password override uses the default account, so this checks
                // the wrong-password branch before any successful login.
                Assert.Contains("E-mail ou senha inválidos", ambiente.Entrar(senha: "errada"));
                Assert.Contains("Cadastro Inativo", ambiente.Executar("digitar EmailEntry diego.inativo@exemplo.com.br", "digitar SenhaEntry senha123", "tocar Entrar"));

                // Only the e-mail is retyped: SenhaEntry still holds senha123 from the
                // inactive-account attempt, which this step relies on.
                var tela = ambiente.Executar($"digitar EmailEntry {Ana}", "tocar Entrar");

                Assert.Contains("(FidelidadeMainPage)", tela);
                Assert.Contains("Ana Paula", tela);
                var login = LoginSalvo(ambiente);
                // The saved login keeps e-mail, password and the alias of the posto chosen on
                // MainPage.
                Assert.Equal((Ana, "senha123", "ARAU"), (login.Email, login.Senha, login.Alias));
                // Each tag starts with the alias: the bare alias, alias plus the city's IBGE code
                // (4106902, Curitiba), alias plus PESSOAID and the person id, alias plus UNIDADEID
                // and the unit id.
                Assert.Equal(new[] { "ARAU", "ARAU4106902", "ARAUPESSOAID1", "ARAUUNIDADEID11" }, CrossAzurePushNotification.Current.Tags);
            }
        }

        [Fact]
        public void PartidaEntraSozinhaSoComOLoginDoPosto()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                // The login saved by Entrar is enough for a restart to skip LoginPage.
                Assert.Contains("(FidelidadeMainPage)", ambiente.Ligar());

                // Um login salvo de outro posto não entra; uma senha que não vale mais fica no login, sem alerta.
                ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.SalvarDadosLogin(Ana, "senha123", null, "PINH"));
                Assert.Contains("=== LoginPage ===", ambiente.Ligar());
                ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.SalvarDadosLogin(Ana, "errada", null, "ARAU"));
                var tela = ambiente.Ligar();
                Assert.Contains("=== LoginPage ===", tela);
                Assert.DoesNotContain("Alerta", tela);
            }
        }

        [Fact]
        public void LogarSemServicoMostraErroGenerico()
        {
            using (var ambiente = new Ambiente())
            {
                // The posto is chosen while the service is still up, because the login screen is
                // only reachable after that.
                ambiente.Executar("digitar InformeCodigoEntry ARAU");
                ambiente.Servidor.Dispose();

                var tela = ambiente.Executar($"digitar EmailEntry {Ana}", "digitar SenhaEntry senha123", "tocar Entrar");

                // With the service gone, login shows the generic error and stays put, unlike the
                // posto code, which reports no connection.
                Assert.Contains("Ops, ocorreu algum erro!", tela);
                Assert.Contains("=== LoginPage ===", tela);
            }
        }

        [Fact]
        public void GoogleEntraComContaConhecidaOuAbreOCadastro()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Executar("digitar InformeCodigoEntry ARAU");
                var tela = ambiente.Executar("tocar LoginFacebook");
                // Facebook login is not offered and only shows an apology.
                Assert.Contains("Desculpe!", tela);
                Assert.DoesNotContain("[]", tela); // o botão da Apple, sem IAppleSignInService

                // The google command queues the account that the next Google sign-in returns; an
                // e-mail the service does not know opens CadastroPage prefilled with the name.
                tela = ambiente.Executar("google novo.cliente@exemplo.com.br Novo Cliente", "tocar LoginGoogle");
                Assert.Contains("(CadastroPage)", tela);
                Assert.Contains("«Novo Cliente»", tela);
                // The view model is read on the main thread because it belongs to the page
                // currently on screen.
                var cadastro = ambiente.Telefone.NoPrincipal(() => (CadastroViewModel)ambiente.Telefone.PaginaAtual.BindingContext);
                Assert.Equal("novo.cliente@exemplo.com.br", cadastro.Email);
                // A senha da conta não é o id do Google, que não é segredo.
                Assert.NotEqual("google:novo.cliente@exemplo.com.br", cadastro.Senha);
                // The generated password fills both fields, so the registration form passes its
                // match check without typing.
                Assert.Equal(cadastro.Senha, cadastro.ConfirmarSenha);

                // Fechar a pergunta com o voltar não sai do cadastro.
                Assert.Contains("(CadastroPage)", ambiente.Executar("voltar", "voltar"));
                // A back press followed by confirming the prompt is what actually leaves the
                // registration form.
                ambiente.Executar("voltar", "responder Sim, quero sair");
                tela = ambiente.Executar($"google {Ana} Ana Souza", "tocar LoginGoogle");
                Assert.Contains("(FidelidadeMainPage)", tela);
                // A known Google account logs in directly and stores the social login as google:
                // plus the e-mail.
                Assert.Equal("google:" + Ana, LoginSalvo(ambiente).LoginSocial);
                // The stored social login is enough for a restart to log in again.
                Assert.Contains("(FidelidadeMainPage)", ambiente.Ligar());
            }
        }

        [Fact]
        public void AtivarContaComOCodigoReenviado()
        {
            using (var ambiente = new Ambiente())
            {
                const string elisa = "elisa.pendente@exemplo.com.br";
                // An account awaiting activation lands on the code page instead of the main page.
                Assert.Contains("(CodigoValidacaoPage)", ambiente.Entrar(elisa));
                Assert.Contains("Código inválido", ambiente.Executar("digitar CodigoValidacao ABCD"));

                // ExigirAtivacao issues a new code on the fake service and returns it, so the
                // earlier code no longer applies.
                var novoCodigo = ambiente.Servidor.ExigirAtivacao("ARAU", elisa);
                Assert.Contains("Código reenviado!", ambiente.Executar("tocar Reenviar Código"));
                // The code is typed in lower case and still accepted, so the comparison ignores
                // case.
                var tela = ambiente.Executar("digitar CodigoValidacao " + novoCodigo.ToLowerInvariant());

                Assert.Contains("(FidelidadeMainPage)", tela);
                // The service clears the code once the account is activated.
                Assert.Null(ambiente.Servidor.CodigoAtivacao("ARAU", elisa));
                Assert.Equal(elisa, LoginSalvo(ambiente).Email);
            }
        }

        [Fact]
        public void RecuperarSenhaGeraUmaNovaSoUmaVezEmDoisMinutos()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Executar("digitar InformeCodigoEntry ARAU");
                Assert.Contains("(RecuperarSenhaPage)", ambiente.Executar("tocar Esqueceu sua senha?"));
                // The checks run in order: e-mail format, then unknown account, then inactive
                // account.
                Assert.Contains("Informe um e-mail válido!", ambiente.Executar("digitar Email ana.souza", "tocar Recuperar Senha"));
                Assert.Contains("Não encontramos uma conta", ambiente.Executar("digitar Email ninguem@exemplo.com.br", "tocar Recuperar Senha"));
                Assert.Contains("está inativa", ambiente.Executar("digitar Email diego.inativo@exemplo.com.br", "tocar Recuperar Senha"));

                var tela = ambiente.Executar($"digitar Email {Ana}", "tocar Recuperar Senha");

                // The generated password is shown in an alert and the app returns to LoginPage.
                Assert.Contains("Nova Senha", tela);
                Assert.Contains("=== LoginPage ===", tela);
                // A second request soon after the first is refused while the stored request time
                // is recent.
                Assert.Contains("Operação já solicitada!", ambiente.Executar("tocar Esqueceu sua senha?"));
                // Logging in with the generated password forces a password reset before the main
                // page.
                Assert.Contains("(RedefirnirSenhaPage)", ambiente.Entrar(senha: ambiente.Servidor.UltimaSenhaGerada));
                // The request time is a static on App, so it is cleared here to keep it from
                // leaking into other tests in the same process.
                IxtaZa.App.HorarioSolicitadoRecuperacaoSenha = null;
            }
        }

        [Fact]
        public void RedefinirSenhaConfereOsCamposESalva()
        {
            using (var ambiente = new Ambiente())
            {
                const string fabio = "fabio.redefinir@exemplo.com.br";
                // This account is flagged on the service to go straight to the reset page after
                // login.
                Assert.Contains("(RedefirnirSenhaPage)", ambiente.Entrar(fabio));

                // A short password and a confirmation containing a space produce both messages on
                // the same screen.
                var tela = ambiente.Executar("digitar Senha abc", "digitar ConfirmarSenha ab c", "tocar Redefinir Senha");
                Assert.Contains("Senha deve ter no mínimo 6 caracteres.", tela);
                Assert.Contains("Senha contém espaços.", tela);
                tela = ambiente.Executar("digitar Senha novasenha", "digitar ConfirmarSenha novasenhb", "tocar Redefinir Senha");
                Assert.Contains("As senhas estão diferentes.", tela);

                // Only the confirmation is retyped; Senha still holds novasenha from the previous
                // step.
                tela = ambiente.Executar("digitar ConfirmarSenha novasenha", "tocar Redefinir Senha");

                Assert.Contains("Sua senha foi redefinida.", tela);
                Assert.Contains("(FidelidadeMainPage)", tela);
                // After the reset the new password replaces the saved one, so automatic login
                // keeps working.
                Assert.Equal("novasenha", LoginSalvo(ambiente).Senha);
            }
        }

        [Fact]
        public void SalvarDadosLoginMantemAsNotificacoesSoDoMesmoPostoEEmail()
        {
            using (var ambiente = new Ambiente())
            {
                ambiente.Entrar();
                // A fresh, unregistered push manager lets the test see whether the next startup
                // registers again.
                CrossAzurePushNotification.Current = new AzurePushNotificationManager();
                ambiente.Telefone.NoPrincipal(() =>
                {
                    // Passing true sets DesabilitarNotificacao, as the assertion after the restart
                    // shows.
                    SqLiteNegocio.AlterarHabilitarDesabilitarNotificacao(true);
                    SqLiteNegocio.AlterarUltimaHoraLidoNotificacao();
                });

                // Mesmo posto e e-mail: o login automático guarda a escolha e não registra o push.
                ambiente.Ligar();
                var login = LoginSalvo(ambiente);
                Assert.True(login.DesabilitarNotificacao);
                Assert.NotNull(login.UltimaHoraLidoNotificacao);
                Assert.False(CrossAzurePushNotification.Current.IsRegistered);

                // Saving a login for another posto resets both the notification choice and the
                // last-read time.
                ambiente.Telefone.NoPrincipal(() => SqLiteNegocio.SalvarDadosLogin(Ana, "senha123", null, "PINH"));
                login = LoginSalvo(ambiente);
                Assert.False(login.DesabilitarNotificacao);
                Assert.Null(login.UltimaHoraLidoNotificacao);

                ambiente.Telefone.NoPrincipal(() =>
                {
                    SqLiteNegocio.AlterarHabilitarDesabilitarNotificacao(true);
                    // Same posto but a different e-mail also drops the disabled flag set just
                    // before.
                    SqLiteNegocio.SalvarDadosLogin("bruno.lima@exemplo.com.br", "senha123", null, "PINH");
                });
                Assert.False(LoginSalvo(ambiente).DesabilitarNotificacao);
            }
        }
    }
}
