/*
 * Checks a typed validation code against the expected one kept with the login data; a match
 * activates the account through the view model, and resending swaps in a new code.
 */
using SoldaDor.Funcoes;
using IxtaZa.Negocio;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CodigoValidacaoPage : ContentPage
	{
		private string _login;
		private string _senha;
		private string _codigoValidacao;
		private CodigoValidacaoViewModel _viewModel;
		private string _loginSocial;

		public CodigoValidacaoPage(string login, string senha, string codigo, string loginSocial)
		{
			InitializeComponent();
			DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex(App.ConfiguracoesAppFidelidade.Cor3));
			BindingContext = _viewModel = new CodigoValidacaoViewModel(this);
			_login = login;
			_senha = senha;
			_codigoValidacao = codigo;
			_loginSocial = loginSocial;
		}

		protected override void OnAppearing()
		{
			if (Device.RuntimePlatform == Device.Android)
			{
				// Only Android hides the back button.
				NavigationPage.SetHasBackButton(this, false);
			}
			base.OnAppearing();
		}

		private async void Button_OnClicked(object sender, System.EventArgs e)
		{
			// The returned code replaces the expected one even when blank, but only a non-blank
			// result disables resending, so a failed resend leaves the button usable.
			_codigoValidacao = await _viewModel.ReenviarCodigo(_login, _senha, _codigoValidacao, _loginSocial);
			if(string.IsNullOrWhiteSpace(_codigoValidacao) == false)
			{
				BotaoReenviarCodigo.IsEnabled = false;
			}
		}

		private async void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
		{
			// Cleared on every edit so an earlier mismatch message disappears while retyping.
			CodigoValidacaoText.HasError = false;
			// Checks only at exactly four characters and ignores case, so "ab1c" matches "AB1C".
			if (CodigoValidacao.Text.Length == 4)
			{
				if (CodigoValidacao.Text.ToUpper() == _codigoValidacao.ToUpper())
				{
					_viewModel.AtivarCadastro(_login, _senha);
				}
				else
				{
					CodigoValidacaoText.HasError = true;
					CodigoValidacaoText.ErrorText = "Código inválido";
				}
			}

		}
	}
}
