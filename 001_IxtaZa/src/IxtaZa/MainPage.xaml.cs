/*
 * Takes a code from the user, either by scanning a QR code or by typing it, and passes it to the
 * view model to load a configuration. The constructor creates the view model, sets the status bar
 * colour, hides the navigation bar and makes a tap on the QR image start a scan. Typed input
 * triggers loading once it reaches four characters.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using SoldaDor.Funcoes;
using IxtaZa.Negocio;
using IxtaZa.Pages;
using Plugin.AzurePushNotification;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace IxtaZa
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        private MainPageViewModel _viewModel;


        public MainPage()
        {
            InitializeComponent();
            // The view model receives the page itself and is kept in a field so the scan and text
            // handlers can pass codes to it.
            BindingContext = _viewModel = new MainPageViewModel(this);
            DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex("#370f4b"));
            var tap = new TapGestureRecognizer
            {
                Command = new Command(LerQrCodeClick)
            };
            // A tap on the image runs LerQrCodeClick, which awaits OpenScan.
            LerQrCodeImage.GestureRecognizers.Add(tap);
            NavigationPage.SetHasNavigationBar(this, false);
            CrossAzurePushNotification.Current.OnNotificationReceived += (s, p) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                });
            };
        }

        private async void LerQrCodeClick()
        {
            await OpenScan();
        }

        private async Task OpenScan()
        {
            string codigo = await DependencyService.Get<IDevice>().ScanAsync();
            // A null or empty scan result skips loading, so nothing is requested.
            if (!string.IsNullOrEmpty(codigo))
            {
                _viewModel.CarregarConfiguracaoAppFidelidadeAsync(codigo);
            }
        }

        public async Task<PermissionStatus> PermissaoCamera()
        {
            PermissionStatus permission = await Xamarin.Essentials.Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (permission != PermissionStatus.Granted)
            {
                permission = await Xamarin.Essentials.Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            }

            return permission;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            (sender as Entry).Text = e.NewTextValue.ToUpperInvariant();

            // The text is read back after uppercasing, so typing "ab1c" gives "AB1C" before the
            // length check.
            var cod = (sender as Entry).Text;
            // Loading happens only at exactly four non-blank characters, and the entry loses focus
            // first.
            if (!string.IsNullOrWhiteSpace(cod))
                if (cod.Length == 4)
                {
                    (sender as Entry).Unfocus();
                    _viewModel.CarregarConfiguracaoAppFidelidadeAsync(cod);
                }
        }

        private async void NaoSeiCodigoButton_OnClicked(object sender, EventArgs e)
        {
            var np = new NaoSeiOCodigoPage();
            // On Android the page opens modally; on other platforms it is pushed onto the
            // navigation stack.
            if (Device.RuntimePlatform == Device.Android)
            {
               await Navigation.PushModalAsync(np);
            }
            else
            {
                await Navigation.PushAsync(np);
            }
        }
    }
}
