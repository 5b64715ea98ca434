/*
 * Password-recovery screen that prefills an email and checks it on button click. A valid address
 * goes to the view model's recovery call, and an invalid one shows an error on the input layout.
 */
using IxtaZa.Negocio;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecuperarSenhaPage : ContentPage
	{
		private RecuperarSenhaViewModel _viewModel;

		public RecuperarSenhaPage(string email)
		{
            InitializeComponent();
            BindingContext = _viewModel = new RecuperarSenhaViewModel(this);
            Email.Text = email;
		}

		void Button_OnClicked(System.Object sender, System.EventArgs e)
		{
			// Clear the previous error first, so it doesn't stay visible after a corrected retry.
			EmailText.HasError = false;

			if (!string.IsNullOrWhiteSpace(Email.Text) && FuncoesGerais.EmailValido(Email.Text))
			{
				_viewModel.RecuperarSenha(Email.Text, "");
			}
			else
			{
				EmailText.HasError = true;
				EmailText.ErrorText = "Informe um e-mail válido!";
			}
		}
	}
}
