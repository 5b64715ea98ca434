/*
 * Runs a three-step sign-up form: access data (e-mail and password), personal data, then address,
 * each shown as a panel with a tappable step icon. The current step is held in _stepSelecionado.
 * Going to an earlier step switches panels directly. Going forward goes through ValidarCamposTela,
 * which checks only the current step and moves on by one. Only a valid third step lets
 * Button_OnClicked send the form through CadastroViewModel, and duplicate-data error codes from
 * the server send the user back to the step holding that field. A social profile fills in the
 * access data and makes the first step unreachable.
 */
using Plugin.FacebookClient;
using Plugin.GoogleClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using AppFidelidadeApi;
using AppFidelidadeApi.Negocio;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.MaskedEntry;
using Xamarin.Forms.Xaml;
using ETipoErroResultadoAppFidelidade = AppFidelidadeApi.ETipoErroResultadoAppFidelidade;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CadastroPage : ContentPage
    {
        /// <summary>
        /// The view model is both the binding context of the XAML and the source every validator
        /// reads from, so field values must be read here and not from the controls.
        /// </summary>
        CadastroViewModel _viewModel;
        /// <summary>
        /// Current step, 1 to 3; Selecionar and ValidarCamposTela use it to decide whether a move
        /// is backward (free) or forward (validated).
        /// </summary>
        int _stepSelecionado;
        /// <summary>
        /// Set only after the user confirms leaving; from then on OnBackButtonPressed returns false
        /// so the default back handling runs instead of asking again.
        /// </summary>
        bool _sair;
        readonly SocialProfile _profileSocial;
        /// <summary>
        /// Makes the setup in OnAppearing run once, because OnAppearing fires again whenever the
        /// page reappears.
        /// </summary>
        bool _primeiroAcesso;

        public CadastroPage(List<Cidade> cidades, SocialProfile profile)
        {
            _stepSelecionado = 1;
            _primeiroAcesso = true;
            InitializeComponent();
            BindingContext = _viewModel = new CadastroViewModel(this, cidades);
            _profileSocial = profile;

            if (_profileSocial != null)
            {
                _viewModel.Email = _profileSocial.Email;
                _viewModel.NomeCompleto = _profileSocial.FirstName + " " + _profileSocial.LastName;
                // Social sign-ups get a random password of 32 hex characters ("N" format has no
                // hyphens), copied to the confirmation, so it passes every first-step rule: not
                // blank, no spaces, at least 6 characters, both fields equal.
                _viewModel.Senha = Guid.NewGuid().ToString("N");
                _viewModel.ConfirmarSenha = _viewModel.Senha;

                SenhaText.IsEnabled = false;
                ConfirmarSenhaText.IsEnabled = false;
            }

            // Each icon gets a handler closed over its own step number.
            Etapa1.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(1)));
            Etapa2.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(2)));
            Etapa3.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(3)));
        }

        protected override bool OnBackButtonPressed()
        {
            if (_sair)
                return false;

            ConfirmarSair();
            return true;
        }

        /// <summary>
        /// Tapping the current or an earlier step jumps there at once. A later step takes the same
        /// path as the Avançar button, so only one step is gained per tap: tapping step 3 while on
        /// step 1 reaches step 2 if step 1 is valid.
        /// </summary>
        Action<View, object> Selecionar(int i) => (_, __) =>
        {
            if (i <= _stepSelecionado)
                MudarEtapa(i);
            else
                Button_OnClicked(null, null);
        };

        private async void ConfirmarSair()
        {
            var sair =
                await DisplayActionSheet("Deseja sair e cancelar o cadastro?", "Sim, quero sair", "Voltar");

            if (sair == "Sim, quero sair")
            {
                _sair = true;
                await Navigation.PopModalAsync();
            }
        }

        /// <summary>
        /// ValidarCamposTela returns true only when step 3 is valid, so submission happens only
        /// from the last step. The social UserId is passed, or null without a profile. A non-null
        /// response is an error code; the four duplicate cases below move to the field's step and
        /// mark it, and any other code leaves the page as it is.
        /// </summary>
        async void Button_OnClicked(View view, object o)
        {
            if (ValidarCamposTela())
            {
                var resposta = await _viewModel.EnviarCadastro(_profileSocial?.UserId, false);
                if (resposta != null)
                {
                    if (resposta == ETipoErroResultadoAppFidelidade.EmailJaUtilizado)
                    {
                        MudarEtapa(1);
                        EmailText.HasError = true;
                        EmailText.ErrorText = "E-mail já foi utilizado.";
                    }
                    else if (resposta == ETipoErroResultadoAppFidelidade.CpfCnpjJaFoiUtilizado)
                    {
                        MudarEtapa(2);
                        CpfCnpjText.HasError = true;
                        CpfCnpjText.ErrorText = "CPF já foi utilizado.";
                    }
                    else if (resposta == ETipoErroResultadoAppFidelidade.TelefoneJaUtilizado)
                    {
                        MudarEtapa(2);
                        TelefoneText.HasError = true;
                        TelefoneText.ErrorText = "Telefone já foi utilizado.";
                    }
                    else if (resposta == ETipoErroResultadoAppFidelidade.PlacaJaUtilizada)
                    {
                        MudarEtapa(2);
                        PlacaText.HasError = true;
                        PlacaText.ErrorText = "Placa já foi utilizada.";
                    }
                }
            }
        }

        protected override void OnAppearing()
        {
            if (_primeiroAcesso)
            {
                _primeiroAcesso = false;
                // Font sizes depend on the screen size, so they are set once here before the first
                // step is shown.
                TratarTamanhoCamposTela();
                // With a social e-mail the form opens on personal data, since the access data is
                // already filled in.
                if (!string.IsNullOrWhiteSpace(_profileSocial?.Email))
                    MudarEtapa(2);
                else
                    MudarEtapa(1);
            }

            base.OnAppearing();
        }

        void TratarTamanhoCamposTela()
        {
            // Sizes scale with screen height: at a height of 900 this gives 15 for the CEP button
            // and 18 for the finish button and combo box.
            BuscarCepButton.FontSize = App.ScreenHeight / 60;
            BotaoFinalizar.FontSize = App.ScreenHeight / 50;
            comboBoxCidades.TextSize = App.ScreenHeight / 50;
        }

        private void MudarEtapa(int step)
        {
            // With a social e-mail, any request for step 1 becomes step 2, including the
            // EmailJaUtilizado error path, so the disabled access fields are never shown.
            if (step == 1 && !string.IsNullOrWhiteSpace(_profileSocial?.Email))
                step = 2;
            
            _stepSelecionado = step;
            // All icons are reset to Cor1 first, then the current and earlier steps are painted
            // Cor3 below; on step 2, Etapa1 and Etapa2 end up Cor3 and Etapa3 stays Cor1.
            Etapa1.TintColor = Etapa2.TintColor = Etapa3.TintColor = _viewModel.Cor1;

            if (step == 1)
            {
                PainelDadosAcesso.IsVisible = true;
                PainelDadosPessoais.IsVisible = false;
                PainelDadosEndereco.IsVisible = false;
                BotaoFinalizar.Text = "Avançar";
            }
            else if (step == 2)
            {
                PainelDadosAcesso.IsVisible = false;
                PainelDadosPessoais.IsVisible = true;
                PainelDadosEndereco.IsVisible = false;
                BotaoFinalizar.Text = "Avançar";
                Etapa2.TintColor = _viewModel.Cor3;
            }
            else if (step == 3)
            {
                PainelDadosAcesso.IsVisible = false;
                PainelDadosPessoais.IsVisible = false;
                PainelDadosEndereco.IsVisible = true;
                BotaoFinalizar.Text = "Finalizar";
                Etapa3.TintColor = _viewModel.Cor3;
            }

            // Painting every step up to the current one marks finished steps as well as the active
            // one.
            if (step >= 1)
                Etapa1.TintColor = _viewModel.Cor3;
            if (step >= 2)
                Etapa2.TintColor = _viewModel.Cor3;
            if (step >= 3)
                Etapa3.TintColor = _viewModel.Cor3;
        }

        private bool ValidarCamposTela()
        {
            // Validators skip a field that already has HasError, so flags from the last attempt
            // must be cleared or those fields would never be checked again.
            LimparErros();

            // Steps 1 and 2 return false even when valid: a valid step only advances the panel,
            // and the caller must not submit.
            if (_stepSelecionado == 1)
            {
                if (ValidarPrimeiraEtapa())
                    MudarEtapa(2);
                return false;
            }
            if (_stepSelecionado == 2)
            {
                if (ValidarSegundaEtapa())
                    MudarEtapa(3);
                return false;
            }
            if (_stepSelecionado == 3 && ValidarTerceiraEtapa())
                return true;

            return false;
        }

        private void LimparErros()
        {
            EmailText.HasError = false;
            SenhaText.HasError = false;
            ConfirmarSenhaText.HasError = false;
            NomeCompletoText.HasError = false;
            TelefoneText.HasError = false;
            PlacaText.HasError = false;
            DataNascimentoText.HasError = false;
            CpfCnpjText.HasError = false;
            cidadeText.HasError = false;
            EnderecoText.HasError = false;
            NumeroText.HasError = false;
            BairroText.HasError = false;
            CepText.HasError = false;
        }

        private bool ValidarPrimeiraEtapa()
        {
            var sucesso = true;

            if (string.IsNullOrWhiteSpace(_viewModel.Email))
            {
                EmailText.HasError = true;
                EmailText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (string.IsNullOrWhiteSpace(_viewModel.Senha))
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (string.IsNullOrWhiteSpace(_viewModel.ConfirmarSenha))
            {
                ConfirmarSenhaText.HasError = true;
                ConfirmarSenhaText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            // The !HasError guard keeps Contains from running on a blank value and lets each field
            // show only its first error.
            if (!SenhaText.HasError && _viewModel.Senha.Contains(" "))
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "Senha contém espaços.";
                sucesso = false;
            }

            if (!ConfirmarSenhaText.HasError && _viewModel.ConfirmarSenha.Contains(" "))
            {
                ConfirmarSenhaText.HasError = true;
                ConfirmarSenhaText.ErrorText = "Senha contém espaços.";
                sucesso = false;
            }

            if (!EmailText.HasError && !_viewModel.Email.EmailValido())
            {
                EmailText.HasError = true;
                EmailText.ErrorText = "E-mail informado é inválido.";
                sucesso = false;
            }

            // Minimum length is 6; the social random password of 32 characters always passes.
            if (!SenhaText.HasError && _viewModel.Senha.Length < 6)
            {
                SenhaText.HasError = true;
                SenhaText.ErrorText = "A senha deve ter no mínimo 6 caracteres.";
                sucesso = false;
            }

            // Passwords are compared only when both fields passed every earlier check, and both
            // are flagged on a mismatch.
            if (!ConfirmarSenhaText.HasError && !SenhaText.HasError && _viewModel.Senha != _viewModel.ConfirmarSenha)
            {
                SenhaText.HasError = true;
                ConfirmarSenhaText.HasError = true;
                SenhaText.ErrorText = "As senhas estão diferentes.";
                ConfirmarSenhaText.ErrorText = "As senhas estão diferentes.";
                sucesso = false;
            }

            return sucesso;
        }

        private bool ValidarSegundaEtapa()
        {
            var sucesso = true;

            if (string.IsNullOrWhiteSpace(_viewModel.CpfCnpj))
            {
                CpfCnpjText.HasError = true;
                CpfCnpjText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (string.IsNullOrWhiteSpace(_viewModel.Telefone))
            {
                TelefoneText.HasError = true;
                TelefoneText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (string.IsNullOrWhiteSpace(_viewModel.NomeCompleto))
            {
                NomeCompletoText.HasError = true;
                NomeCompletoText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (!NomeCompletoText.HasError)
            {
                // Splitting on single spaces after Trim needs at least two words and rejects
                // doubled spaces: "Ana Silva" passes, "Ana" fails, and "Ana  Silva" yields an
                // empty entry and fails.
                var palavras = _viewModel.NomeCompleto.Trim().Split(' ');
                if (palavras.Length < 2 || palavras.Any(f => f.Length == 0))
                {
                    NomeCompletoText.HasError = true;
                    NomeCompletoText.ErrorText = "Nome inválido.";
                    sucesso = false;
                }
            }

            if (!CpfCnpjText.HasError && !FuncoesGerais.ValidarCpf(_viewModel.CpfCnpj))
            {
                CpfCnpjText.HasError = true;
                CpfCnpjText.ErrorText = "CPF informado é inválido.";
                sucesso = false;
            }

            // Plate is optional; it is only checked when something was typed.
            if (!PlacaText.HasError && !string.IsNullOrWhiteSpace(_viewModel.Placa)
                && !FuncoesGerais.ValidarPlaca(_viewModel.Placa))
            {
                PlacaText.HasError = true;
                PlacaText.ErrorText = "Placa informada é inválida.";
                sucesso = false;
            }

            // Birth date is optional, but if given it must parse and fall between 120 and 17 years
            // before now; anyone born less than 17 years ago is rejected.
            if (!DataNascimentoText.HasError && !string.IsNullOrWhiteSpace(_viewModel.DataNascimento))
            {
                if (FuncoesFormatacao.ToDateTimeOrNull(_viewModel.DataNascimento) == null
                    || Conversor.ToDateTime(_viewModel.DataNascimento) > DateTime.Now.AddYears(-17)
                    || DateTime.Now.AddYears(-120) > Conversor.ToDateTime(_viewModel.DataNascimento))
                {
                    DataNascimentoText.HasError = true;
                    DataNascimentoText.ErrorText = "Data de nascimento informada é inválida.";
                    sucesso = false;
                }
            }

            if (!TelefoneText.HasError)
            {
                // Needs at least 12 digits beginning with 0, such as 011987654321;
                // Telefone_OnUnfocused adds the 0 to an 11-digit entry so a number typed without
                // it still passes.
                if (_viewModel.Telefone.RetornarSomenteNumeros().Length < 12
                    || _viewModel.Telefone.RetornarSomenteNumeros().StartsWith("0") == false)
                {
                    TelefoneText.HasError = true;
                    TelefoneText.ErrorText = "Celular informado é inválido.";
                    sucesso = false;
                }
            }

            return sucesso;
        }

        private bool ValidarTerceiraEtapa()
        {
            var sucesso = true;

            // City is required; CEP, street and district are optional but checked when filled in.
            if (_viewModel.Cidade == null)
            {
                cidadeText.HasError = true;
                cidadeText.ErrorText = "Campo obrigatório.";
                sucesso = false;
            }

            if (!CepText.HasError && !string.IsNullOrWhiteSpace(_viewModel.Cep) && _viewModel.Cep.RetornarSomenteNumeros().Length < 8)
            {
                CepText.HasError = true;
                CepText.ErrorText = "CEP inválido.";
                sucesso = false;
            }

            if (!EnderecoText.HasError && !string.IsNullOrWhiteSpace(_viewModel.Endereco) && _viewModel.Endereco.Length < 4)
            {
                EnderecoText.HasError = true;
                EnderecoText.ErrorText = "Endereço informado é inválido.";
                sucesso = false;
            }

            if (!BairroText.HasError && !string.IsNullOrWhiteSpace(_viewModel.Bairro) && _viewModel.Bairro.Length < 4)
            {
                BairroText.HasError = true;
                BairroText.ErrorText = "Bairro informado é inválido.";
                sucesso = false;
            }

            return sucesso;
        }

        async void BuscarCep(object sender, EventArgs e)
        {
            // The lookup needs 8 digits, so a shorter CEP is flagged before any service call.
            if (_viewModel.Cep.RetornarSomenteNumeros().Length < 8)
            {
                CepText.HasError = true;
                CepText.ErrorText = "CEP inválido.";
                return;
            }

            cepbusyindicator.IsBusy = true;
            try
            {
                // The using declaration disposes the service client when the try block ends,
                // whether the call succeeded or threw.
                using var ws = new CepService.AtendeClienteClient();
                // The synchronous consultaCEP call runs on a worker task so the UI thread stays
                // free while it waits.
                var retorno = await Task.Factory.StartNew(() => ws.consultaCEP(_viewModel.Cep));

                _viewModel.Endereco = retorno?.end;
                _viewModel.Bairro = retorno?.bairro;
                // The city is matched in the view model's list by the returned name and state in
                // upper case; with no result every field becomes null.
                _viewModel.Cidade = _viewModel.BuscarCidadePorNomeUf(retorno?.cidade.ToUpper(), retorno?.uf.ToUpper());
            }
            catch (Exception)
            {
                CepText.HasError = true;
                CepText.ErrorText = "Erro";
            }
            finally
            {
                // Hides the busy indicator whether the lookup succeeded or failed.
                cepbusyindicator.IsBusy = false;
            }
        }

        private void RetornarAvancarEtapa_OnClicked(object sender, EventArgs e)
        {
            // The button text holds its step number. A forward request runs the same one-step
            // validation after about 100 ms, marshalled back to the main thread because it touches
            // controls.
            var etapa = ((Button)sender).Text.ToInt();
            if (etapa > _stepSelecionado)
            {
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(100);
                    Device.BeginInvokeOnMainThread(() => ValidarCamposTela());
                });
                return;
            }

            // Backward moves switch panels directly; tapping the current step does nothing.
            if (etapa != _stepSelecionado)
                MudarEtapa(etapa);
        }

        private void BotaoFinalizar_OnClicked(object sender, EventArgs e)
        {
            // The finish button uses the same path as tapping a later step icon.
            Button_OnClicked(null, null);
        }

        private void Telefone_OnUnfocused(object sender, FocusEventArgs e)
        {
            if (sender is MaskedEntry m)
            {
                var telefone = m.Text.RetornarSomenteNumeros();

                // Only an 11-digit number without a leading 0 is changed; the stored value is
                // rebuilt from digits alone, so any mask characters are dropped.
                if (!telefone.StartsWith("0") && telefone.Length == 11)
                    _viewModel.Telefone = "0" + _viewModel.Telefone.RetornarSomenteNumeros();
            }
        }
    }
}
