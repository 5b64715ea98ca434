/*
 * Drives sign-in for the app: email and password through the bound Login and Senha fields, plus
 * Apple, Facebook and Google sign-in. Each social flow builds a SocialProfile, copies the
 * provider's email into _login and calls Logar. Logar sends login, password and social id to the
 * backend, then uses the result to open the main page, activation-code page, password-reset page
 * or sign-up page, or to show an alert. IsBusy is the shared re-entry flag that these entry points
 * set and their branches clear. All navigation and alerts go through the page given to the
 * constructor.
 */
using IxtaZa.Pages;
using IxtaZa.Entidades;
using Plugin.FacebookClient;
using Plugin.GoogleClient;
using Plugin.GoogleClient.Shared;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using DravonexComandas.ViewModels;
using AppFidelidadeApi;

namespace IxtaZa.Negocio
{
    public class LoginViewModel : BaseViewModel
    {
        string _login;
        string _senha;
        /// <summary>
        /// Page that owns the view; Navigation pushes and DisplayAlert calls all go through it.
        /// </summary>
        private Page _pagina;
        /// <summary>
        /// Taken from DependencyService, so it is null when no platform implementation is
        /// registered; IsAppleSignInAvailable allows for that.
        /// </summary>
        private IAppleSignInService appleSignInService;

        public string Login
        {
            get
            {
                return _login;
            }
            set
            {
                _login = value;
                // The string must match the property name for bindings to refresh.
                OnPropertyChanged("Login");
            }
        }
        public string Senha
        {
            get
            {
                return _senha;
            }
            set
            {
                _senha = value;
                OnPropertyChanged("Senha");
            }
        }

        /// <summary>
        /// Starts with an empty handler, so raising it never needs a null check; only the Apple
        /// flow raises it, after a non-null account and before Logar.
        /// </summary>
        public event EventHandler OnSignIn = (sender, e) => { };
        readonly IFacebookClient _facebookService = CrossFacebookClient.Current;
        readonly IGoogleClientManager _googleService = CrossGoogleClient.Current;

        /// <summary>
        /// Resolves the Apple service and wires its command once per instance; the Facebook and
        /// Google clients come from the plugin singletons in the field initializers.
        /// </summary>
        public LoginViewModel(Page pagina)
        {
            _pagina = pagina;

            appleSignInService = DependencyService.Get<IAppleSignInService>();
            SignInWithAppleCommand = new Command(OnAppleSignInRequest);
        }

        /// <summary>
        /// False when no Apple service was resolved or the service reports it cannot be used.
        /// </summary>
        public bool IsAppleSignInAvailable => appleSignInService?.IsAvailable ?? false;

        public ICommand SignInWithAppleCommand { get; set; }

        /// <summary>
        /// Runs as async void from SignInWithAppleCommand, so every failure has to be caught here.
        /// A null account means the user cancelled and only clears IsBusy.
        /// </summary>
        async void OnAppleSignInRequest()
        {
            try
            {
                var account = await appleSignInService.SignInAsync();

                if (account != null)
                {
                    // The logged-in flag and Apple user id are stored before the backend login
                    // runs, so they are kept even if Logar later fails.
                    Preferences.Set(App.LoggedInKey, true);
                    await SecureStorage.SetAsync(App.AppleUserIdKey, account.UserId);

                    // LoginApple is true only when the configured Alias is "TEST"; Logar uses this
                    // flag to register the account automatically when the backend rejects the
                    // credentials.
                    var profile = new SocialProfile(){ Email = account?.Email, FirstName = account?.Name, UserId = account?.UserId, LoginApple = App.ConfiguracoesAppFidelidade.Alias == "TEST" };
                    // The field is written directly, without OnPropertyChanged, because Logar
                    // reads _login rather than the bound property.
                    _login = account?.Email;
                    OnSignIn?.Invoke(this, null);

                    Logar(profile);
                }
                else
                {
                    IsBusy = false;
                }
            }
            catch (Exception)
            {
                IsBusy = false;
                await App.ExibirErroGenerico(_pagina);
            }
        }

        public async Task LoginFacebookAsync()
        {
            try
            {
                // Ignores taps while another login is running.
                if (!IsBusy)
                {
                    IsBusy = true;

                    // The handler is first declared as null so the lambda can refer to itself when
                    // it unsubscribes.
                    EventHandler<FBEventArgs<string>> userDataDelegate = null;

                    userDataDelegate = async (object sender, FBEventArgs<string> e) =>
                    {
                        if (e == null)
                        {
                            IsBusy = false;
                            return;
                        }

                        switch (e.Status)
                        {
                            case FacebookActionStatus.Completed:
                                // Turns the plugin's JSON string into a SocialProfile on a worker
                                // thread.
                                var facebookProfile = await Task.Run(() =>
                                {
                                    return JsonConvert.DeserializeObject<SocialProfile>(e.Data);
                                });

                                _login = facebookProfile.Email;

                                // IsBusy is still true here; Logar goes on anyway because the
                                // profile has a non-empty UserId.
                                Logar(facebookProfile);
                                break;
                            default:
                                IsBusy = false;
                                break;
                        }

                        // Unsubscribing after each callback stops repeated taps from stacking
                        // handlers that would call Logar more than once.
                        _facebookService.OnUserData -= userDataDelegate;
                    };
                    _facebookService.OnUserData += userDataDelegate;

                    var fbRequestFields = new string[] { "email", "first_name", "gender", "last_name" };
                    var fbPermissions = new string[] { "email" };
                    // The profile arrives through the OnUserData event, not through the returned
                    // task.
                    await _facebookService.RequestUserDataAsync(fbRequestFields, fbPermissions, FacebookPermissionType.Read);
                }
            }
            catch (Exception)
            {
                IsBusy = false;
                await App.ExibirErroGenerico(_pagina);
            }
        }

        public async Task LoginGoogleAsync()
        {
            try
            {
                if (!IsBusy)
                {
                    IsBusy = true;

                    EventHandler<GoogleClientResultEventArgs<GoogleUser>> googleEvent = null;

                    // Works like the Facebook handler: it maps the Google user onto a
                    // SocialProfile and then removes itself from OnLogin.
                    googleEvent = (object sender, GoogleClientResultEventArgs<GoogleUser> args) =>
                    {
                        if (args == null)
                        {
                            IsBusy = false;
                            return;
                        }

                        switch (args.Status)
                        {
                            case GoogleActionStatus.Completed:
                                var u = args.Data;

                                var googleProfile = new SocialProfile()
                                {
                                    Email = u.Email,
                                    FirstName = u.GivenName,
                                    LastName = u.FamilyName,
                                    UserId = u.Id
                                };

                                _login = u.Email;

                                Logar(googleProfile);
                                break;
                            default:
                                IsBusy = false;
                                break;
                        }

                        _googleService.OnLogin -= googleEvent;
                    };
                    _googleService.OnLogin += googleEvent;

                    // The result arrives through OnLogin; only exceptions thrown while starting
                    // the call reach the catch block.
                    await _googleService.LoginAsync();
                }
            }
            catch (Exception)
            {
                IsBusy = false;
                await App.ExibirErroGenerico(_pagina);
            }
        }

        /// <summary>
        /// Async void, so callers cannot await it and every error is caught below. loginAutomatico
        /// skips the invalid-credentials branch, so an automatic login that fails ends silently.
        /// </summary>
        public async void Logar(SocialProfile profile, bool loginAutomatico = false)
        {
            try
            {
                var id = profile?.UserId;

                // Blocks a second password login while one is running. Social flows set IsBusy and
                // pass a UserId, so they get past this check; for example, a busy call with an
                // empty id returns, and a busy call with id "123" proceeds.
                if (IsBusy && string.IsNullOrWhiteSpace(id))
                    return;

                IsBusy = true;

                // For social logins _senha may still hold whatever the user typed, and it is sent
                // as is alongside the social id.
                var resultado = await new ProxyAppFidelidade().Login(_login, _senha, id);

                if (resultado.Sucesso)
                {
                    // Saves the credentials locally under the current Alias, then applies the
                    // configuration the backend returned.
                    SqLiteNegocio.SalvarDadosLogin(this._login, this._senha, id, App.ConfiguracoesAppFidelidade.Alias);

                    App.ConfigurarApp(resultado.Informacoes);

                    await App.RegistrarNotificacoesAutomaticamenteNoLogin();

                    // When no fourth colour is configured, it falls back to Cor3.
                    if (App.ConfiguracoesAppFidelidade.Cor4 == null)
                    {
                        App.ConfiguracoesAppFidelidade.Cor4 = App.ConfiguracoesAppFidelidade.Cor3;
                    }

                    var page = new FidelidadeMainPage();

                    // Android shows the main page modally with no navigation bar; other platforms
                    // wrap it in a NavigationPage coloured with Cor1 and Cor2. The other pages
                    // below do the reverse.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await _pagina.Navigation.PushModalAsync(page);
                    }
                    else
                    {
                        await _pagina.Navigation.PushModalAsync(new NavigationPage(page) { BarBackgroundColor = Cor1, BarTextColor = Cor2 });
                    }

                    IsBusy = false;
                }
                else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.ValidarCodigoAtivacao)
                {
                    // The activation page receives the login, password, backend info and social
                    // id, so it can finish the login itself.
                    var codigoPage = new CodigoValidacaoPage(_login, _senha, resultado.Informacoes, id);

                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await _pagina.Navigation.PushModalAsync(new NavigationPage(codigoPage) { BarBackgroundColor = Cor1, BarTextColor = Cor2 });
                    }
                    else
                    {
                        await _pagina.Navigation.PushAsync(codigoPage);
                    }

                    IsBusy = false;
                }
                else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.RedefinirSenha)
                {
                    var redefinirSenhaPage = new RedefirnirSenhaPage(_login);
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await _pagina.Navigation.PushModalAsync(new NavigationPage(redefinirSenhaPage) { BarBackgroundColor = Cor1, BarTextColor = Cor2 });
                    }
                    else
                    {
                        await _pagina.Navigation.PushAsync(redefinirSenhaPage);
                    }

                    IsBusy = false;
                }
                else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos && !loginAutomatico)
                {
                    // For LoginApple profiles it registers the account with a random
                    // 32-hex-character password and the Apple UserId as the social key, then
                    // clears IsBusy and calls Logar again with the same profile.
                    if (profile?.LoginApple == true)
                    {
                        var response = await new ProxyAppFidelidade().CadastrarOuAtualizarCliente(new DadosClienteAppFidelidade()
                        {
                            Login = profile.Email,
                            Senha = Guid.NewGuid().ToString("N"),
                            CadastroSocial = profile.UserId,
                            Nome = profile.FirstName
                        }, false);

                        if (response.Sucesso)
                        {
                            IsBusy = false;
                            Logar(profile);
                        }
                        else
                        {
                            IsBusy = false;
                            await App.ExibirErroGenerico(_pagina);
                        }

                        // Returns so the registration-page branch below is not also run for Apple
                        // profiles.
                        return;
                    }

                    // A social id with no account leads to sign-up; a failed email and password
                    // login shows an alert.
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        // IsBusy is still true here; CriarNovaConta goes on because the profile is
                        // not null.
                        CriarNovaConta(profile);
                    }
                    else
                    {
                        await _pagina.DisplayAlert("E-mail ou senha inválidos", "Por favor, verifique os dados informados e tente novamente.", "OK");
                        IsBusy = false;
                    }
                }
                else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.CadastroInativo)
                {
                    await _pagina.DisplayAlert("Cadastro Inativo", "Por favor, entre em contato com o estabelecimento.", "OK");
                    IsBusy = false;
                }
                else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.ErroDesconhecido)
                {
                    await App.ExibirErroGenerico(_pagina);
                    IsBusy = false;
                }
                else
                {
                    // Any other error type just clears IsBusy without telling the user.
                    IsBusy = false;
                }
            }
            catch (Exception)
            {
                await App.ExibirErroGenerico(_pagina);
                IsBusy = false;
            }
        }

        /// <summary>
        /// Checks the backend is reachable before opening the sign-up page, which gets the profile
        /// (if any) and every stored city. Like Logar's guard, it returns only when busy and given
        /// a null profile.
        /// </summary>
        public async void CriarNovaConta(SocialProfile profile)
        {
            if (IsBusy && profile == null)
                return;

            IsBusy = true;

            var online = await new ProxyAppFidelidade().Online();

            if (online)
            {
                var cadastroPage = new CadastroPage(CidadeNegocio.CarregarTodasCidades().ToList(), profile);

                if (Device.RuntimePlatform == Device.Android)
                {
                    await _pagina.Navigation.PushModalAsync(new NavigationPage(cadastroPage) { BarBackgroundColor = Cor1, BarTextColor = Cor2 });
                }
                else
                {
                    await _pagina.Navigation.PushAsync(cadastroPage);
                }

                IsBusy = false;
            }
            else
            {
                IsBusy = false;
                // IsBusy is cleared before the alert is awaited, so the UI unlocks while the
                // message is showing.
                await _pagina.DisplayAlert("Ops!", "Não foi possível se comunicar com o sistema. Por favor, verifique a conexão com a internet ou tente novamente.", "OK");
            }
        }
    }
}
