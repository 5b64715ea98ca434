/*
 * Sets up the app: it fixes the pt-BR culture, sizes the XAML styles from the static ScreenHeight
 * and ScreenWidth values, and picks the first page by whether SqLiteNegocio.CarregarConfiguracao
 * succeeds. When it does, a background loop keeps asking the service for the loyalty configuration
 * until a call succeeds, then saves it to SQLite. OnStart checks a stored Apple sign-in and sends
 * the user back to login if that credential is revoked or not found. The static helpers build
 * Azure push tags from the same alias and customer data and register or unregister them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxtaZa.Entidades;
using IxtaZa.Pages;

using System.Globalization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using IxtaZa.Negocio;

namespace IxtaZa
{
    public partial class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// The loyalty configuration. Cor1 to Cor4 and every push tag read its colors and Alias, so
        /// it must be set before those are used.
        /// </summary>
        public static CalnoRix.ConfiguracaoAppFidelidade ConfiguracoesAppFidelidade { get; set; }
        /// <summary>
        /// Only ConfigurarApp assigns this, from JSON; the notification methods read the customer's
        /// city, UF, PessoaId and Abastecidas from it.
        /// </summary>
        public static InformacoesAppFidelidade InformacoesAppFidelidade { get; private set; }

        /// <summary>
        /// Pixel limits used by IsASmallDevice; both must hold for a device to count as small.
        /// </summary>
        const int SMALLWIDTHRESOLUTION = 768;
        const int SMALLHEIGHTRESOLUTION = 1280;

        public static string StringConexaoSQlite { get; set; }
        public static double FramePromocaoCorner { get; set; }
        public static bool AmbienteHomologacao { get; private set; }
        public App()
        {
            // Sets the thread, current and default thread cultures, so threads started later also
            // format dates and numbers as pt-BR.
            var ci = CultureInfo.CreateSpecificCulture("pt-BR");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            CultureInfo.CurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;



            if (Device.RuntimePlatform == Device.Android)
            {
                // The city list is loaded on a background task, so the constructor does not wait
                // for it. The combo box is not kept anywhere.
                Task.Factory.StartNew(() =>
                {
                    var comboBox = new Syncfusion.XForms.ComboBox.SfComboBox();
                    comboBox.DataSource = new System.Collections.ObjectModel.ObservableCollection<Entidades.Cidade>(CidadeNegocio.CarregarTodasCidades().ToList());
                });
            }
            // Forces the light theme whatever the OS setting is.
            Application.Current.UserAppTheme = OSAppTheme.Light;


            // The named styles below come from the XAML, so they are only usable after
            // InitializeComponent.
            InitializeComponent();

            LoadStyles();
            // ScreenHeight is an int, so dividing by an int truncates: a height of 1920 gives 1920
            // / 50 = 38. ScreenHeight must be set before App is built, or every size here is zero.
            entryStyle.Setters[0].Value = App.ScreenHeight / 50;
            entryGrandeStyle.Setters[0].Value = App.ScreenHeight / 12;

            buttonGrandeStyle.Setters[0].Value = App.ScreenHeight / 30;

            buttonStyle.Setters[0].Value = App.ScreenHeight / 50;
            buttonStyle.Setters[1].Value = App.ScreenWidth / 2;


            labelMenuStyle.Setters[0].Value = App.ScreenWidth / 38;

            labelUltraPequenoStyle.Setters[0].Value = App.ScreenHeight / 50;

            labelPequenoStyle.Setters[0].Value = App.ScreenHeight / 45;

            labelMedioStyle.Setters[0].Value = App.ScreenHeight / 30;
            labelGrandeStyle.Setters[0].Value = App.ScreenHeight / 20;
            labelMedioGrandeStyle.Setters[0].Value = App.ScreenHeight / 25;
            labelMedioPequenoStyle.Setters[0].Value = App.ScreenHeight / 40;

            labelUltraGrandeStyle.Setters[0].Value = App.ScreenHeight / 15;
            labelGiganteStyle.Setters[0].Value = App.ScreenHeight / 10;

            // ForEach gives every setter of these image styles the same value, so width and height
            // both get it.
            imageIconStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 14);

            imagePequenoStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 12);
            imageUltraPequenoStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 40);

            imageGrandeStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 5);
            // A double divisor keeps the fraction: a width of 1080 gives 432.
            imageUltraGrandeStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 2.5);
            imageLoginStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 1.7);
            // Caps the size at 90. A width of 1080 gives 135, so 90 is used; a width of 640 gives
            // 80.
            imageMediaStyle.Setters.ForEach(e => e.Value = App.ScreenWidth / 8 > 90 ? 90 : App.ScreenWidth / 8);

            // Dividing by the double 1.2 gives a double result. A height of 1920 gives 1600 / 5 =
            // 320.
            var tamanhoImagemPromocao = App.ScreenHeight / 1.2 / 5;
            imagePromocaoStyle.Setters.ForEach(e => e.Value = tamanhoImagemPromocao);
            // Rounds half the promotion image size and adds 5. For 320 that is 160 + 5 = 165.
            FramePromocaoCorner = Math.Round(tamanhoImagemPromocao / 2) + 5;




            if (SqLiteNegocio.CarregarConfiguracao())
            {
                // This branch colors the bar with Cor1 and Cor2, which read
                // ConfiguracoesAppFidelidade.
                MainPage = new NavigationPage(new LoginPage(true)) { BarBackgroundColor = Cor1, BarTextColor = Cor2 };
                // Fire-and-forget: StartNew only starts the async void method and nothing waits
                // for it.
                Task.Factory.StartNew(CarregarConfiguracoesAsync);
            }
            else
            {

                MainPage = new NavigationPage(new MainPage()) { BarBackgroundColor = Color.White, BarTextColor = Color.FromHex("#370f4b") };
            }
        }

        protected override async void OnStart()
        {
            // Handle when your app starts
            var appleSignInService = DependencyService.Get<IAppleSignInService>();
            if (appleSignInService != null)
            {
                // Only a stored Apple user id gets its credential state checked.
                userId = await SecureStorage.GetAsync(AppleUserIdKey);
                if (appleSignInService.IsAvailable && !string.IsNullOrEmpty(userId))
                {
                    var credentialState = await appleSignInService.GetCredentialStateAsync(userId);
                    switch (credentialState)
                    {
                        case AppleSignInCredentialState.Revoked:
                        // Revoked and NotFound both remove the stored id and clear LoggedIn. They
                        // also replace MainPage with a bare LoginPage, with no NavigationPage
                        // around it. Any other state leaves everything as it is.
                        case AppleSignInCredentialState.NotFound:
                            {
                                //delete secure storage information
                                SecureStorage.Remove(AppleUserIdKey);

                                //clear the saved state of being logged in
                                Preferences.Set(LoggedInKey, false);
                                MainPage = new LoginPage(false);
                                break;
                            }
                    }
                }
            }
            // The four push handlers have empty bodies, so subscribing them has no effect beyond
            // the subscription itself.
            Plugin.AzurePushNotification.CrossAzurePushNotification.Current.OnTokenRefresh += (s, p) =>
            {
            };

            Plugin.AzurePushNotification.CrossAzurePushNotification.Current.OnNotificationReceived += (s, p) =>
            {
            };

            Plugin.AzurePushNotification.CrossAzurePushNotification.Current.OnNotificationOpened += (s, p) =>
            {
            };

            Plugin.AzurePushNotification.CrossAzurePushNotification.Current.OnNotificationDeleted += (s, p) =>
            {
            };
        }

        void LoadStyles()
        {
        }
        /// <summary>
        /// Each read parses the hex string again, so a newer configuration shows up on the next
        /// read.
        /// </summary>
        public static Color Cor1
        {
            get
            {
                return Color.FromHex(App.ConfiguracoesAppFidelidade?.Cor1);
            }
        }
        public static Color Cor2
        {
            get
            {
                return Color.FromHex(App.ConfiguracoesAppFidelidade?.Cor2);
            }
        }
        public static Color Cor3
        {
            get
            {
                return Color.FromHex(App.ConfiguracoesAppFidelidade?.Cor3);
            }
        }
        public static Color Cor4
        {
            get
            {
                return Color.FromHex(App.ConfiguracoesAppFidelidade?.Cor4);
            }
        }
        /// <summary>
        /// The flag stays true while another attempt is still needed; only a successful call clears
        /// it.
        /// </summary>
        async void CarregarConfiguracoesAsync()
        {
            bool integrouComSucesso = true;

            while (integrouComSucesso)
            {
                try
                {

                    CalnoRix.ConfiguracaoAppFidelidade retorno = await SoldaDor.Negocio.Service.CarregarConfiguracaoAppFidelidade(ConfiguracoesAppFidelidade.Alias);
                    // An error text from the service is turned into an exception, so it takes the
                    // same retry path as a failed call.
                    if (!string.IsNullOrEmpty(retorno.Erro))
                    {
                        throw new Exception(retorno.Erro);
                    }
                    integrouComSucesso = false;
                    // The new configuration is stored in memory and in SQLite only after an
                    // error-free response.
                    ConfiguracoesAppFidelidade = retorno;
                    SqLiteNegocio.SalvarDadosConfiguracao(ConfiguracoesAppFidelidade);
                }
                catch (Exception)
                {
                    integrouComSucesso = true;
                    // Waits five minutes with Thread.Sleep before trying again. The number of
                    // attempts has no limit.
                    System.Threading.Thread.Sleep(new TimeSpan(days: 0, hours: 0, minutes: 5, seconds: 0));
                }
            }
        }

        /// <summary>
        /// Read in pixels-independent form by the constructor's style sizing; set from outside
        /// before App is built.
        /// </summary>
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }

        /// <summary>
        /// Uses the display's pixel size. A 720x1280 screen is small; a 1080x1920 screen is not.
        /// </summary>
        public static bool IsASmallDevice()
        {
            Xamarin.Essentials.DisplayInfo mainDisplayInfo = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;

            var width = mainDisplayInfo.Width;
            var height = mainDisplayInfo.Height;
            return width <= SMALLWIDTHRESOLUTION && height <= SMALLHEIGHTRESOLUTION;
        }


        public static ConfiguracaoLogin ConfiguracaoLogin { get; internal set; }
        public static DateTime? HorarioSolicitadoRecuperacaoSenha { get; set; }
        public const string LoggedInKey = "LoggedIn";
        public const string AppleUserIdKey = "AppleUserIdKey";
        private static string userId;
        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

        public static async Task ExibirErroGenerico(Page pagina)
        {
            // This message asks the user to check the internet connection;
            // ExibirErroGenericoSemConexao leaves that request out.
            await pagina.DisplayAlert("Ops, ocorreu algum erro!", "Por favor, verifique sua conexão com a internet ou tente novamente mais tarde.", "OK");
        }
        public static async Task ExibirErroGenericoSemConexao(Page pagina)
        {
            await pagina.DisplayAlert("Ops, ocorreu algum erro!", "Por favor, tente novamente mais tarde.", "OK");
        }
        public static void ConfigurarApp(string dados)
        {

            InformacoesAppFidelidade = Newtonsoft.Json.JsonConvert.DeserializeObject<InformacoesAppFidelidade>(dados);
        }
        public static async Task RegistrarNotificacoes()
        {
            try
            {

                // Takes the text before the first hyphen of Cidade, so "Curitiba - PR" gives
                // "Curitiba". A missing city or UF becomes an empty string.
                var cidade = BuscarCidadePorNomeUf(nomeCidade: InformacoesAppFidelidade?.DadosCliente.Cidade?.Split(new char[] { '-' })[0].Trim() ?? "",
                                                   uf: InformacoesAppFidelidade?.DadosCliente.UF ?? "");
                // Passes false here, while DesabilitarNotificacoes passes true when it records a
                // choice.
                SqLiteNegocio.AlterarHabilitarDesabilitarNotificacao(false);
                // The city tag is just the alias when no city is found, because a null code adds
                // nothing. With alias ABC and PessoaId 42, the person tag is ABCPESSOAID42.
                var tagsNotificationFidelidadeAppgeral = new List<string>() { ConfiguracoesAppFidelidade.Alias,
                                                                ConfiguracoesAppFidelidade.Alias + cidade?.CodigoIbge ,
                                                                $"{ConfiguracoesAppFidelidade.Alias}PESSOAID{InformacoesAppFidelidade?.DadosCliente.PessoaId }"
                };

                if (InformacoesAppFidelidade?.Abastecidas != null && InformacoesAppFidelidade.Abastecidas.Any())
                {
                    // Distinct gives one UNIDADEID tag per business unit, however many fills point
                    // to that unit.
                    foreach (long idUnidade in InformacoesAppFidelidade.Abastecidas.Select(e => e.UnidadeDeNegocioId).Distinct())
                    {
                        tagsNotificationFidelidadeAppgeral.Add($"{ConfiguracoesAppFidelidade.Alias}UNIDADEID{idUnidade}");
                    }
                }



                await Plugin.AzurePushNotification.CrossAzurePushNotification.Current.RegisterAsync(tagsNotificationFidelidadeAppgeral.ToArray());
            }
            catch (Exception)
            {

            }
        }

        public static Cidade BuscarCidadePorNomeUf(string nomeCidade, string uf)
        {
            // Only the input is upper-cased, so a stored Nome or UF must already be upper case to
            // match. Returns null when no city matches.
            return CidadeNegocio.CarregarTodasCidades().FirstOrDefault(c => c.Nome == nomeCidade.ToUpper() && c.UF == uf.ToUpper());

        }
        /// <summary>
        /// Builds the same tags as RegistrarNotificacoes but does not change the saved notification
        /// setting.
        /// </summary>
        public static async Task RegistrarNotificacoesAutomaticamenteNoLogin()
        {
            try
            {


                var cidade = BuscarCidadePorNomeUf(nomeCidade: InformacoesAppFidelidade?.DadosCliente.Cidade?.Split(new char[] { '-' })[0].Trim() ?? "",
                                                   uf: InformacoesAppFidelidade?.DadosCliente.UF ?? "");


                var tagsNotificationFidelidadeAppgeral = new List<string>() { ConfiguracoesAppFidelidade.Alias,
                                                                ConfiguracoesAppFidelidade.Alias + cidade?.CodigoIbge ,
                                                                $"{ConfiguracoesAppFidelidade.Alias}PESSOAID{InformacoesAppFidelidade?.DadosCliente.PessoaId }"
                };

                if (InformacoesAppFidelidade?.Abastecidas != null && InformacoesAppFidelidade.Abastecidas.Any())
                {
                    foreach (long idUnidade in InformacoesAppFidelidade.Abastecidas.Select(e => e.UnidadeDeNegocioId).Distinct())
                    {
                        tagsNotificationFidelidadeAppgeral.Add($"{ConfiguracoesAppFidelidade.Alias}UNIDADEID{idUnidade}");
                    }
                }

                // A null ConfiguracaoLogin counts as not disabled, so registration goes ahead.
                if ((ConfiguracaoLogin?.DesabilitarNotificacao ?? false) == false)
                {
                    await Plugin.AzurePushNotification.CrossAzurePushNotification.Current.RegisterAsync(tagsNotificationFidelidadeAppgeral.ToArray());
                }
            }
            catch (Exception)
            {

            }
        }

        public static async Task DesabilitarNotificacoes(bool gravarOperacao)
        {
            try
            {

                // Only when gravarOperacao is true is the user's choice saved before
                // unregistering; false only unregisters.
                if (gravarOperacao)
                    SqLiteNegocio.AlterarHabilitarDesabilitarNotificacao(true);


                await Plugin.AzurePushNotification.CrossAzurePushNotification.Current.UnregisterAsync();
            }
            catch (Exception)
            {

            }
        }

        public static async void Avaliar()
        {
        }
    }
}
