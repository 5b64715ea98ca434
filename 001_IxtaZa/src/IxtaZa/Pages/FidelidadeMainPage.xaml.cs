using SoldaDor.Funcoes;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using Plugin.StoreReview;
using System;
using System.Collections.Generic;
using System.Linq;
using DravonexFidelidade.Entidades;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static DravonexFidelidade.Entidades.Aplicativo;

namespace IxtaZa.Pages
{
    [XamlCompilation(options: XamlCompilationOptions.Compile)]
    public partial class FidelidadeMainPage : ContentPage
    {
        AplicativoFidelidadeViewModel _viewModel;
        public FidelidadeMainPage()
        {
            InitializeComponent();
            DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex(App.ConfiguracoesAppFidelidade.Cor3));

            BindingContext = _viewModel = new AplicativoFidelidadeViewModel(this);
            // Adding Event handler with Selection1 
            Selecao1.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(1)));
            Selecao2.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(2)));
            Selecao3.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(3)));
            Selecao4.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(4)));
            Selecao5.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(5)));

            var historicoAbastecidasClick = new TapGestureRecognizer() { Command = new Command(() => HistoricoAbastecidasClick()) };
            HistoricoAbastecidas.GestureRecognizers.Add(historicoAbastecidasClick);

            var configuracoesClick = new TapGestureRecognizer() { Command = new Command(() => ConfiguracoesClick()) };
            Configuracoes.GestureRecognizers.Add(configuracoesClick);

            var alterarDadosCadastraisClick = new TapGestureRecognizer() { Command = new Command(() => AlterarDadosCadastraisClick()) };
            AlterarDadosCadastrais.GestureRecognizers.Add(alterarDadosCadastraisClick);

            var sairClick = new TapGestureRecognizer() { Command = new Command(() => SairClick()) };
            Sair.GestureRecognizers.Add(sairClick);

            MarcadorSelecao1.Color = _viewModel.Cor4;
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private async void ConfiguracoesClick()
        {
            if (AplicativoFidelidade.BuscarSenhaConfiguracao() != null)
            {
                string senha = await this.DisplayPromptAsync("Configurações", "Digite a senha para ter acesso as configurações. Solicite novamente a senha de expiração de X dias.", initialValue: "",
                    cancel: "OK", accept: "Entrar", placeholder: "Senha", maxLength: 10, keyboard: Keyboard.Text);
                if (AplicativoFidelidade.BuscarSenhaConfiguracao() == senha)
                {
                    AplicativoFidelidade.AbrirPagina(new ConfiguracoesPage(), 23, null);
                }
                else if (!string.IsNullOrEmpty(senha))
                {
                    await DisplayAlert("Atenção", "Senha inválida.", "OK");
                }
            }
            else
            {
                await AplicativoFidelidade.AbrirPagina(new ConfiguracoesPage(), 23, null);
            }
        }

        private async void SairClick()
        {
            bool resp = await AplicativoFidelidade.Logout();
            if (resp)
            {
                //===================GOOGLE=================================
                App.ConfiguracaoLogin.UsuarioLogado = false;
                App.ConfiguracaoLogin.DataUltimoAcesso = null;
                App.ConfiguracaoLogin.Email = null;
                App.ConfiguracaoLogin.Nome = null;
                App.ConfiguracaoLogin.IdGoogle = null;
                App.ConfiguracaoLogin.IdFacebook = null;
                App.ConfiguracaoLogin.IdTwitter = null;
                App.ConfiguracaoLogin.TokenFCM = null;
                App.ConfiguracaoLogin.DataNotificacao = null;
                App.ConfiguracaoLogin.PossuiNovasNotificacoes = false;
                App.ConfiguracaoLogin.ClienteId = 0;
                App.ConfiguracaoLogin.Telefone = null;
                App.ConfiguracaoLogin.UltimaHoraLidoNotificacao = null;
                App.ConfiguracaoLogin.CnpjUnidade = null;
                App.ConfiguracaoLogin.NumeroAcessoNotificacoes = 0;
                App.ConfiguracaoLogin.UltimoAcessoApp = null;
                App.ConfiguracaoLogin.AlterarSenha = false;
                App.ConfiguracaoLogin.DataExpiracaoSenhaConfigs = null;
                SqLiteNegocio.LimparConfiguracoesLogin(App.ConfiguracaoLogin);
                if (AplicativoFidelidade.BuscarGoogleCliente() != null)
                {
                    AplicativoFidelidade.BuscarGoogleCliente().Logout();
                }
                App.ConfiguracaoLogin = SqLiteNegocio.ListarConfiguracoesLogin();

                //====================FACEBOOK===================================
                if (AplicativoFidelidade.BuscarFacebookCliente() != null)
                {
                    AplicativoFidelidade.BuscarFacebookCliente().Logout();
                }
                AplicativoFidelidade.AbrirPagina(new LoginPage(), 16, null);
            }

        }

        protected override async void OnAppearing()
        {
            ItemsListView.HeightRequest = App.ScreenHeight / 1.4;
            base.OnAppearing();
        }

        private async void AlterarDadosCadastraisClick()
        {
            if (!Conexao.VerificarConexao())
            {
                if (!await DisplayAlert("Atenção", "Sem conexão com a internet!\nConecte e tente novamente!", "Refazer", "Cancelar"))
                {
                    return;
                }
                AlterarDadosCadastraisClick();
                return;
            }
            bool resp = await AplicativoFidelidade.AbrirPagina(new TraduzirCadastroPage(0, true), 17, null);
        }

        private async void HistoricoAbastecidasClick()
        {
            bool resp = await AplicativoFidelidade.AbrirPagina(new HistoricoAbastecidasPage(), 18, null);
        }

        private Action<View, object> Selecionar(int i)
        {
            return (view, o) => { SelecionarEtapa(i); };
        }

        private void SelecionarEtapa(int i)
        {
            MarcadorSelecao1.Color = MarcadorSelecao2.Color = MarcadorSelecao3.Color = MarcadorSelecao4.Color = MarcadorSelecao5.Color = Color.Transparent;

            if (i == 1)
            {
                MarcadorSelecao1.Color = _viewModel.Cor4;
                PanelEtapa1.IsVisible = true;
                PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 2)
            {
                MarcadorSelecao2.Color = _viewModel.Cor4;
                PanelEtapa2.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
                AvaliarApp();
            }
            else if (i == 3)
            {
                MarcadorSelecao3.Color = _viewModel.Cor4;
                PanelEtapa3.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 4)
            {
                MarcadorSelecao4.Color = _viewModel.Cor4;
                PanelEtapa4.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 5)
            {
                MarcadorSelecao5.Color = _viewModel.Cor4;
                PanelEtapa5.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = false;

                //====================MARCAR NOTIFICAÇÕES COMO LIDAS=================
                SqLiteNegocio.AlterarUltimaHoraLidoNotificacao();
                _viewModel.PossuiNovasNotificacoes = false;
                _viewModel.Notificacoes = _viewModel.Notificacoes;
                AvaliarApp();
            }
        }

        private async void AvaliarApp()
        {
            try
            {
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                if (App.ConfiguracaoLogin.NumeroAcessoNotificacoes > 0 && App.ConfiguracaoLogin.NumeroAcessoNotificacoes % 6 == 0)
                {
                    if (await DisplayAlert("Gostando do Dravonex 360?", "Aproveite para avaliar o app na loja.", "Avaliar agora!", "Voltar"))
                    {
                        var packageWindows = Device.RuntimePlatform == "Android" ? "com.example.app" : "APP_STORE_ID";
                        CrossStoreReview.Current.OpenStoreReviewPage(packageWindows);
                        SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(false);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        private void Refreshview1_OnRefreshing(object sender, EventArgs e)
        {
            _viewModel.AtualizarTela();
            if (PanelEtapa5.IsVisible)
            {
                //====================MARCAR NOTIFICAÇÕES COMO LIDAS=================

                SqLiteNegocio.AlterarUltimaHoraLidoNotificacao();
            }
        }

        private void ItemsListViewCashBack_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ItemsListViewCashBack.SelectedItem = null;
        }

        private async void ItemsListViewUnidades_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is UnidadeAppFidelidade unidade)
            {
                var email = unidade.Email;
                var telefone = unidade.Telefone;
                var localizacao = "http://www.google.com/maps/search/?api=1&query=" + unidade.LongitudeLatitude;
                ItemsListViewUnidades.SelectedItem = null;

                List<string> buttons = new List<string>();
                if (unidade.ExibirMapa)
                {
                    buttons.Add("Ver Mapa");
                }

                if (unidade.ExibirEmail)
                {
                    buttons.Add("Enviar E-mail");
                }

                if (unidade.ExibirTelefone)
                {
                    buttons.Add("Telefone");
                }

                if (buttons.Any())
                {
                    var resp = await DisplayActionSheet("Contato", "Cancelar", null, buttons.ToArray());
                    if (resp == "Telefone")
                    {
                        await Launcher.TryOpenAsync(new Uri($"tel:{telefone}"));
                    }
                    else if (resp == "Enviar E-mail")
                    {
                        await Launcher.TryOpenAsync(new Uri($"mailto:{email}"));
                    }
                    else if (resp == "Ver Mapa")
                    {
                        await Launcher.TryOpenAsync(new Uri(localizacao));
                    }
                }
            }
        }
    }
}
