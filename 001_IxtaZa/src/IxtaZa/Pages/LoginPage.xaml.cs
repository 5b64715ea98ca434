/*
 * Code-behind for the login screen. The constructor creates the view model, sets the status bar
 * colour and wires tap gestures on labels and social-login images. OnAppearing then runs at most
 * one automatic login, using either credentials given to the two-string constructor or a login
 * cached in SQLite. Tap handlers lead to password recovery, account creation or logout. Password
 * recovery is throttled by a timestamp kept on App, and logout replaces the application's main
 * page.
 */
using System;
using SoldaDor.Funcoes;
using IxtaZa.Componentes;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        private LoginViewModel _viewModel;
        /// <summary>
        /// Set from the constructor and cleared at the end of OnAppearing, so the automatic login
        /// runs on the first appearance only and not each time the page shows again.
        /// </summary>
        private bool _loginAutomatico;

        public LoginPage(bool loginAutomatico = false)
        {
            InitializeComponent();
            _loginAutomatico = loginAutomatico;

            // The view model is given this page and also becomes the binding context, so the XAML
            // bindings and the handlers below share the same Login and Senha values.
            BindingContext = _viewModel = new LoginViewModel(this);

            DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex(App.ConfiguracoesAppFidelidade.Cor3));

            var criarNovaContaTapGestureRecognizer = new TapGestureRecognizer
            {
                Command = new Command(CriarNovaContaOnClick)
            };
            CriarNovaContaLabel.GestureRecognizers.Add(criarNovaContaTapGestureRecognizer);

            var sairTapGestureRecognizer = new TapGestureRecognizer
            {
                Command = new Command(SairOnClick)
            };
            SairLabel.GestureRecognizers.Add(sairTapGestureRecognizer);

            var esqueceuSenhaTapGestureRecognizer = new TapGestureRecognizer
            {
                Command = new Command(EsqueceuSenhaClick)
            };
            EsqueceuSenhaLabel.GestureRecognizers.Add(esqueceuSenhaTapGestureRecognizer);
            
            LoginFacebook.GestureRecognizers.Add(new TapGestureRecognizer(async (view, o) =>
            {
                await DisplayAlert("Desculpe!", "O Login com Facebook foi removido da aplicação por tempo indeterminado. Caso já possua uma conta, você pode seguir os passos:" + Environment.NewLine +
                                                Environment.NewLine + 
                                                "-Entre na opção \"Esqueceu sua senha?\"." + Environment.NewLine + 
                                                "-Informe o e-mail utilizado no Facebook." + Environment.NewLine +
                                                "-Informe o código recebido e gere uma senha para você.", "OK");
            }));

            LoginGoogle.GestureRecognizers.Add(new TapGestureRecognizer(async (view, o) => { await _viewModel.LoginGoogleAsync(); }));
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (_loginAutomatico)
            {
                // Credentials already on the view model, set by the (email, senha) constructor,
                // take precedence over the SQLite cache.
                if (!string.IsNullOrWhiteSpace(_viewModel.Login) && !string.IsNullOrWhiteSpace(_viewModel.Senha))
                {
                    _viewModel.Logar(null, _loginAutomatico);
                }
                else
                {
                    var loginCache = SqLiteNegocio.CarregarConfiguracaoLogin();
                    if (loginCache != null)
                    {
                        // A cached login is used only when its Alias equals the current app
                        // configuration's Alias. Otherwise nothing happens and the user must log
                        // in by hand.
                        if (loginCache.Alias == App.ConfiguracoesAppFidelidade.Alias)
                        {
                            App.ConfiguracaoLogin = loginCache;

                            // A non-empty LoginSocial value makes Logar receive a SocialProfile
                            // carrying that user id. Otherwise Logar receives null, as for an
                            // e-mail and password login.
                            if (!string.IsNullOrWhiteSpace(loginCache.LoginSocial))
                            {
                                _viewModel.Login = loginCache.Email;
                                _viewModel.Senha = loginCache.Senha;
                                _viewModel.Logar(new SocialProfile { UserId = loginCache.LoginSocial }, _loginAutomatico);
                            }
                            else
                            {
                                _viewModel.Login = loginCache.Email;
                                _viewModel.Senha = loginCache.Senha;
                                _viewModel.Logar(null, _loginAutomatico);
                            }
                        }
                    }
                }

                // Cleared even when no login was attempted, so a later appearance never retries.
                _loginAutomatico = false;
            }
        }

        private async void EsqueceuSenhaClick(object obj)
        {
            if (App.HorarioSolicitadoRecuperacaoSenha != null)
            {
                // For example, a request made 90 seconds ago gives 1.5 minutes, which is at most
                // 2, so the alert is shown and the method returns. At 3 minutes it goes on. A null
                // timestamp skips the check.
                var tempoSolicitacao = DateTime.Now - App.HorarioSolicitadoRecuperacaoSenha.Value;
                if (tempoSolicitacao.TotalMinutes <= 2)
                {
                    await DisplayAlert("Operação já solicitada!", "Aguarde um momento para recuperar a senha novamente.", "OK");
                    return;
                }
            }

            // The recovery page is prefilled with whatever login is currently typed.
            var pageRecuperarSenha = new RecuperarSenhaPage(_viewModel.Login);

            // On Android the page is shown modally inside its own NavigationPage, using the view
            // model's colours. Other platforms push it onto the existing navigation stack.
            if (Device.RuntimePlatform == Device.Android)
            {
                await Navigation.PushModalAsync(new NavigationPage(pageRecuperarSenha)
                {
                    BarBackgroundColor = _viewModel.Cor1, BarTextColor = _viewModel.Cor2
                });
            }
            else
            {
                await Navigation.PushAsync(pageRecuperarSenha);
            }
        }

        /// <summary>
        /// this(true) runs first, so _viewModel already exists and automatic login is enabled when
        /// these values are assigned.
        /// </summary>
        public LoginPage(string email, string senha) : this(true)
        {
            _viewModel.Senha = senha;
            _viewModel.Login = email;
        }
        
        private async void SairOnClick()
        {
            // Stored setup data is removed and notifications are disabled before the main page is
            // replaced, so the user leaves the login flow entirely.
            SqLiteNegocio.RemoverDadosConfiguracaoInicial();

            await App.DesabilitarNotificacoes(false);

            Application.Current.MainPage = new NavigationPage(new MainPage())
            {
                BarBackgroundColor = Color.White, BarTextColor = Color.FromHex("#370f4b")
            };
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back button, so it cannot close the login page.
            return true;
        }

        private async void CriarNovaContaOnClick(object obj)
        {
            _viewModel.CriarNovaConta(null);
        }
        
        private async void Button_OnClicked(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                _viewModel.Logar(null);
            }
        }

        private bool ValidarCampos()
        {
            // Clears any error shown on the login field before Logar is called.
            LoginText.HasError = false;

            return true;
        }

        private void ButtonApple_OnClicked(object sender, EventArgs e)
        {
            // Apple sign-in goes through the view model's command with a null parameter.
            _viewModel.SignInWithAppleCommand.Execute(null);
        }
    }
}
