/*
 * Lets a customer edit their registration data and submit it. The constructor creates a
 * CadastroViewModel from the city list and makes it the binding context. It loads data through
 * CarregarDados, then locks the e-mail field and, if a CPF/CNPJ is already present, that field
 * too. On submit, all field errors are cleared and three validation stages run. Only when every
 * stage passes does the view model send the data, and any duplicate-value result code is shown on
 * its field. The back button is held until the user confirms leaving. Helper handlers fill address
 * fields from a CEP lookup and prefix a zero to phone numbers.
 */
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using AppFidelidadeApi;
using AppFidelidadeApi.Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlterarDadosPage : ContentPage
	{
		/// <summary>
		/// Every validation stage reads the field values from this view model, not from the
		/// controls.
		/// </summary>
		private CadastroViewModel _viewModel;
		/// <summary>
		/// Set only after the user confirms leaving, so the back press that follows during
		/// PopModalAsync is let through instead of asking again.
		/// </summary>
		private bool _sair;
		
		public AlterarDadosPage (List<Cidade> cidades)
		{
			this.InitializeComponent ();
			this.BindingContext = this._viewModel = new CadastroViewModel(this, cidades);
			
			// Must run before the CpfCnpj check below, so the lock depends on the value just
			// loaded.
			this._viewModel.CarregarDados();

			this.EmailText.IsEnabled = false;
			
			if (!string.IsNullOrWhiteSpace(this._viewModel.CpfCnpj))
				this.CpfCnpjText.IsEnabled = false;
		}

		/// <summary>
		/// Returning true swallows the back press; the async void ConfirmarSair shows the action
		/// sheet without being awaited.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			if (this._sair)
				return false;
			
			this.ConfirmarSair();
			
			return true;
		}

		private async void ConfirmarSair()
		{
			var action = await this.DisplayActionSheet("Deseja sair e cancelar o cadastro?", "Sim, quero sair", "Voltar");

			if (action == "Sim, quero sair")
			{
				this._sair = true;
				await this.Navigation.PopModalAsync();
			}
		}

		private async void Button_OnClicked(object sender, EventArgs e)
		{
			if (this.ValidarCamposTela())
			{
				// A null result skips all error handling, and a code other than the four below
				// sets no field error.
				var resultado = await this._viewModel.EnviarCadastro(App.InformacoesAppFidelidade.DadosCliente.CadastroSocial, true);

				if (resultado != null)
				{
					if (resultado == ETipoErroResultadoAppFidelidade.EmailJaUtilizado)
					{
						this.EmailText.HasError = true;
						this.EmailText.ErrorText = "E-mail já foi utilizado.";
					}
					else if (resultado == ETipoErroResultadoAppFidelidade.CpfCnpjJaFoiUtilizado)
					{
						this.CpfCnpjText.HasError = true;
						this.CpfCnpjText.ErrorText = "CPF já foi utilizado.";
					}
					else if (resultado == ETipoErroResultadoAppFidelidade.TelefoneJaUtilizado)
					{
						this.TelefoneText.HasError = true;
						this.TelefoneText.ErrorText = "Telefone já foi utilizado.";
					}
					else if (resultado == ETipoErroResultadoAppFidelidade.PlacaJaUtilizada)
					{
						this.PlacaText.HasError = true;
						this.PlacaText.ErrorText = "Placa já foi utilizada.";
					}
				}
			}
			else
				await this.DisplayAlert("Ops!", "Por favor, valide os campos em tela.", "OK");
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			this.TratarTamanhoCamposTela();
		}
		
		private void TratarTamanhoCamposTela()
		{
			// Sizes scale with screen height; for example, a height of 1200 gives 20 for the CEP
			// button and 24 for the finish button and city combo.
			this.BuscarCepButton.FontSize = (App.ScreenHeight/60);
			
			this.BotaoFinalizar.FontSize = (App.ScreenHeight/50);

			this.comboBoxCidades.TextSize = (App.ScreenHeight/50);
		}
		
		private bool ValidarCamposTela()
		{
			// Only the HasError flags are reset here, so old ErrorText values stay on the controls
			// but are hidden.
			this.LimparErros();
			
			// The && operators short-circuit, so a later stage runs and marks its fields only when
			// every earlier stage passed.
			return this.ValidarPrimeiraEtapa() && this.ValidarSegundaEtapa() && this.ValidarTerceiraEtapa();
		}
		
		private void LimparErros()
		{
			this.EmailText.HasError = false;
			this.SenhaText.HasError = false;
			this.ConfirmarSenhaText.HasError = false;
			this.NomeCompletoText.HasError = false;
			this.TelefoneText.HasError = false;
			this.PlacaText.HasError = false;
			this.DataNascimentoText.HasError = false;
			this.CpfCnpjText.HasError = false;
			this.cidadeText.HasError = false;
			this.EnderecoText.HasError = false;
			this.NumeroText.HasError = false;
			this.BairroText.HasError = false;
			this.CepText.HasError = false;
		}
		
		private bool ValidarPrimeiraEtapa()
		{
			var valido = true;
			
			if (string.IsNullOrWhiteSpace(this._viewModel.Email))
			{
				this.EmailText.HasError = true;
				this.EmailText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			if (string.IsNullOrWhiteSpace(this._viewModel.Senha))
			{
				this.SenhaText.HasError = true;
				this.SenhaText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			if (string.IsNullOrWhiteSpace(this._viewModel.ConfirmarSenha))
			{
				this.ConfirmarSenhaText.HasError = true;
				this.ConfirmarSenhaText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			// The HasError guard means a blank password has already been flagged, so Contains is
			// never called on a null or empty value, and each field keeps only its first message.
			if (!SenhaText.HasError && this._viewModel.Senha.Contains(" "))
			{
				this.SenhaText.HasError = true;
				this.SenhaText.ErrorText = "Senha contém espaços.";
				valido = false;
			}
			
			if (!ConfirmarSenhaText.HasError && this._viewModel.ConfirmarSenha.Contains(" "))
			{
				this.ConfirmarSenhaText.HasError = true;
				this.ConfirmarSenhaText.ErrorText = "Senha contém espaços.";
				valido = false;
			}
			
			// For example, "abc12" has five characters and is rejected.
			if (!SenhaText.HasError && this._viewModel.Senha.Length < 6)
			{
				this.SenhaText.HasError = true;
				this.SenhaText.ErrorText = "A senha deve ter no mínimo 6 caracteres.";
				valido = false;
			}
			
			// Equality is compared only when both password fields passed every check above, and a
			// mismatch marks both fields with the same text.
			if (!ConfirmarSenhaText.HasError && !SenhaText.HasError && this._viewModel.Senha != this._viewModel.ConfirmarSenha)
			{
				this.SenhaText.HasError = true;
				this.ConfirmarSenhaText.HasError = true;
				
				this.SenhaText.ErrorText = "As senhas estão diferentes.";
				this.ConfirmarSenhaText.ErrorText = this.SenhaText.ErrorText;
				
				valido = false;
			}
			
			return valido;
		}
		
		private bool ValidarSegundaEtapa()
		{
			var valido = true;
			
			if (string.IsNullOrWhiteSpace(this._viewModel.CpfCnpj))
			{
				this.CpfCnpjText.HasError = true;
				this.CpfCnpjText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			if (string.IsNullOrWhiteSpace(this._viewModel.Telefone))
			{
				this.TelefoneText.HasError = true;
				this.TelefoneText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			if (string.IsNullOrWhiteSpace(this._viewModel.NomeCompleto))
			{
				this.NomeCompletoText.HasError = true;
				this.NomeCompletoText.ErrorText = "Campo obrigatório.";
				valido = false;
			}
			
			if (!this.NomeCompletoText.HasError)
			{
				// Needs at least two words with single spaces between them: "Ana" fails, and "Ana
				// Silva" fails because the double space makes an empty token.
				if (this._viewModel.NomeCompleto.Trim().Split(' ').Length < 2 || this._viewModel.NomeCompleto.Trim().Split(' ').Any(f => f.Length == 0))
				{
					this.NomeCompletoText.HasError = true;
					this.NomeCompletoText.ErrorText = "Nome inválido.";
					valido = false;
				}
			}

			if (!CpfCnpjText.HasError && !FuncoesGerais.ValidarCpf(this._viewModel.CpfCnpj))
			{
				this.CpfCnpjText.HasError = true;
				this.CpfCnpjText.ErrorText = "CPF informado é inválido.";
				valido = false;
			}

			// The plate is optional and is checked only when filled in.
			if (!PlacaText.HasError && !string.IsNullOrWhiteSpace(this._viewModel.Placa) && !FuncoesGerais.ValidarPlaca(this._viewModel.Placa))
			{
				this.PlacaText.HasError = true;
				this.PlacaText.ErrorText = "Placa informada é inválida.";
				valido = false;
			}

			if (!DataNascimentoText.HasError && !string.IsNullOrWhiteSpace(this._viewModel.DataNascimento))
			{
				// The birth date must fall between 120 and 17 years before now; for example,
				// someone who turns 17 next month is rejected.
				if ((Conversor.ToDateTime(this._viewModel.DataNascimento) > DateTime.Now.AddYears(-17))
				    || (DateTime.Now.AddYears(-120) > Conversor.ToDateTime(this._viewModel.DataNascimento)))
				{
					this.DataNascimentoText.HasError = true;
					this.DataNascimentoText.ErrorText = "Data de nascimento informada é inválida.";
					valido = false;
				}
			}
			
			if (!this.TelefoneText.HasError)
			{
				// Needs at least 12 digits starting with 0; for example, "(011) 98765-4321"
				// becomes 011987654321 and passes. Telefone_OnUnfocused adds that leading zero for
				// 11-digit input.
				if (FuncoesFormatacao.RetornarSomenteNumeros(this._viewModel.Telefone).Length < 12
				    || !FuncoesFormatacao.RetornarSomenteNumeros(this._viewModel.Telefone).StartsWith("0"))
				{
					this.TelefoneText.HasError = true;
					this.TelefoneText.ErrorText = "Celular informado é inválido.";
					valido = false;
				}
			}

			return valido;
		}
		
		private bool ValidarTerceiraEtapa()
		{
			var valido = true;
			
			// The city is the only required field in this stage; CEP, address and neighbourhood
			// are checked only when filled in.
			if (this._viewModel.Cidade == null)
			{
				this.cidadeText.HasError = true;
				this.cidadeText.ErrorText = "Campo obrigatório.";
				valido = false;
			}

			if (!CepText.HasError && !string.IsNullOrWhiteSpace(this._viewModel.Cep))
			{
				// Counts digits only, so "01310-100" has 8 digits and passes.
				if (FuncoesFormatacao.RetornarSomenteNumeros(this._viewModel.Cep).Length < 8)
				{
					this.CepText.HasError = true;
					this.CepText.ErrorText = "CEP inválido.";
					valido = false;
				}
			}

			if (!EnderecoText.HasError && !string.IsNullOrWhiteSpace(this._viewModel.Endereco))
			{
				if (this._viewModel.Endereco.Length < 4)
				{
					this.EnderecoText.HasError = true;
					this.EnderecoText.ErrorText = "Endereço informado é inválido.";
					valido = false;
				}
			}
			
			if (!BairroText.HasError && !string.IsNullOrWhiteSpace(this._viewModel.Bairro))
			{
				if (this._viewModel.Bairro.Length < 4)
				{
					this.BairroText.HasError = true;
					this.BairroText.ErrorText = "Bairro informado é inválido.";
					valido = false;
				}
			}	
			
			return valido;
		}

		private async void BuscarCep(object sender, EventArgs e)
		{
			// The lookup applies the same 8-digit rule as ValidarTerceiraEtapa before calling the
			// service.
			if (FuncoesFormatacao.RetornarSomenteNumeros(this._viewModel.Cep).Length < 8)
			{
				this.CepText.HasError = true;
				this.CepText.ErrorText = "CEP inválido.";
				return;
			}
			
			// The finally block below clears this indicator whether the lookup succeeds or throws.
			this.cepbusyindicator.IsBusy = true;

			try
			{
				using var ws = new CepService.AtendeClienteClient();

				// The synchronous consultaCEP call runs on a separate task, so the page is not
				// held while waiting for the service.
				var endereco = await Task.Factory.StartNew(() => ws.consultaCEP(this._viewModel.Cep));
				
				this._viewModel.Endereco = endereco?.end;
				this._viewModel.Bairro = endereco?.bairro;

				// The city is matched through the view model using the upper-cased city name and
				// state returned by the service. Any exception in this block shows "Erro" on the
				// CEP field.
				this._viewModel.Cidade =
					this._viewModel.Cidade = this._viewModel.BuscarCidadePorNomeUf(endereco?.cidade.ToUpper(), endereco?.uf.ToUpper());
			}
			catch (Exception)
			{
				this.CepText.HasError = true;
				this.CepText.ErrorText = "Erro";
			}
			finally
			{
				this.cepbusyindicator.IsBusy = false;
			}
		}

		/// <summary>
		/// Runs when the phone field loses focus, so the stored number can meet the leading-zero
		/// rule in ValidarSegundaEtapa.
		/// </summary>
		private void Telefone_OnUnfocused(object sender, FocusEventArgs e)
		{
			if (sender is Xamarin.Forms.MaskedEntry.MaskedEntry p)
			{
				var valor = FuncoesFormatacao.RetornarSomenteNumeros(p.Text);
				
				// For example, 11987654321 (11 digits, no leading zero) becomes 011987654321. The
				// zero is added to the digits of the view model's Telefone, not to the control's
				// text.
				if (!valor.StartsWith("0") && valor.Length == 11)
				{
					this._viewModel.Telefone = "0" + FuncoesFormatacao.RetornarSomenteNumeros(this._viewModel.Telefone);
				}
			}
		}
	}
}
