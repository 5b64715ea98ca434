/*
 * Password-reset page for the login given to its constructor. On each button click it validates
 * the two password entries and, only if every check passes, gives the login and trimmed password
 * to the RecuperarSenhaViewModel that is also its binding context. Errors appear through the
 * HasError and ErrorText of the wrapping input layouts.
 */
using IxtaZa.Negocio;
using System;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.SfBusyIndicator.XForms;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RedefirnirSenhaPage : ContentPage
    {
        private RecuperarSenhaViewModel _viewModel;
        private string _login;

        public RedefirnirSenhaPage(string login)
        {
            InitializeComponent();
            BindingContext = _viewModel = new RecuperarSenhaViewModel(this);
            _login = login;
        }

        protected override void OnAppearing()
        {
            // Only on Android is the back button hidden, before the base appearing logic runs.
            if (Device.RuntimePlatform == Device.Android)
                NavigationPage.SetHasBackButton(this, false);
            base.OnAppearing();
        }

        private void Button_OnClicked(object sender, EventArgs e)
        {
            if (ValidarCampos())
            { 
                _viewModel.RecuperarSenha(_login, Senha.Text.Trim());
            }
        }

        private bool ValidarCampos()
        {
            // Both flags are cleared first so errors from an earlier click do not linger, since
            // later checks read these flags to decide whether to run.
            SenhaText.HasError = false;
            ConfirmarSenhaText.HasError = false;

            bool ret = true;

            if (string.IsNullOrWhiteSpace(Senha.Text))
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "Campo obrigatório.";
                ret = false;
            }

            if (string.IsNullOrWhiteSpace(ConfirmarSenha.Text))
            {
                ConfirmarSenhaText.HasError = true;
                ConfirmarSenhaText.ErrorText = "Campo obrigatório.";
                ret = false;
            }

            if (Senha.Text != null && Senha.Text.Contains(" "))
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "Senha contém espaços.";
                ret = false;
            }

            if (ConfirmarSenha.Text != null && ConfirmarSenha.Text.Contains(" "))
            {
                ConfirmarSenhaText.HasError = true;
                ConfirmarSenhaText.ErrorText = "Senha contém espaços.";
                ret = false;
            }

            // Runs only if no earlier check flagged the password, which ensures Senha.Text is
            // non-null here; for example "abc12" (5 characters) fails.
            if (SenhaText.HasError == false && Senha.Text.Length < 6)
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "Senha deve ter no mínimo 6 caracteres.";
                ret = false;
            }

            // A mismatch is flagged on both fields only when each passed its own checks, so a more
            // specific error is not overwritten.
            if (SenhaText.HasError == false && ConfirmarSenhaText.HasError == false && Senha.Text != ConfirmarSenha.Text)
            {
                SenhaText.HasError = true; ConfirmarSenhaText.HasError = true;
                SenhaText.ErrorText = "As senhas estão diferentes."; ConfirmarSenhaText.ErrorText = "As senhas estão diferentes.";
                ret = false;
            }

            return ret;
        }
    }
}
