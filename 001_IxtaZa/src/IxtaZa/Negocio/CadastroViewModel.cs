/*
 * Backs a customer registration and profile-edit screen for a loyalty app. Most bound properties
 * read and write straight through to one DadosClienteAppFidelidade record, but the password
 * confirmation, city and birth date stay in the view model, and EnviarCadastro folds the city and
 * birth date into the record only when it runs. CarregarDados fills the form from the logged-in
 * customer's stored data and looks the city up in the list given at construction. EnviarCadastro
 * sends the record, opens the login page on success and returns duplicate-data errors to the
 * caller.
 */
using DravonexComandas.ViewModels;
using IxtaZa.Entidades;
using AppFidelidadeApi;
using AppFidelidadeApi.Negocio;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    public class CadastroViewModel : BaseViewModel
    {
        /// <summary>
        /// Page used for error dialogs and as the navigation host for the login page opened after a
        /// successful submission.
        /// </summary>
        Page _pagina;
        /// <summary>
        /// The text properties below edit this record in place, and it is the object sent to the
        /// server, so every setter changes what gets submitted.
        /// </summary>
        DadosClienteAppFidelidade _cadastro;

        ObservableCollection<Cidade> _cidades;
        public ObservableCollection<Cidade> Cidades
        {
            get { return _cidades; }
            set
            {
                _cidades = value;
                OnPropertyChanged("Cidades");
            }
        }

        public string NomeCompleto
        {
            get { return _cadastro.Nome; }
            set
            {
                _cadastro.Nome = value;
                OnPropertyChanged("NomeCompleto");
            }
        }

        public string CpfCnpj
        {
            get { return _cadastro.CpfCnpj; }
            set
            {
                _cadastro.CpfCnpj = value;
                OnPropertyChanged("CpfCnpj");
            }
        }

        public string Bairro
        {
            get { return _cadastro.EnderecoBairro; }
            set
            {
                _cadastro.EnderecoBairro = value;
                OnPropertyChanged("Bairro");
            }
        }

        public string Telefone
        {
            get { return _cadastro.Telefone; }
            set
            {
                _cadastro.Telefone = value;
                OnPropertyChanged("Telefone");
            }
        }

        public string Senha
        {
            get { return _cadastro.Senha; }
            set
            {
                _cadastro.Senha = value;
                OnPropertyChanged("Senha");
            }
        }

        /// <summary>
        /// Stored outside the record, so it never reaches the server.
        /// </summary>
        string _confirmarSenha;
        public string ConfirmarSenha
        {
            get { return _confirmarSenha; }
            set
            {
                _confirmarSenha = value;
                OnPropertyChanged("ConfirmarSenha");
            }
        }

        public string Placa
        {
            get { return _cadastro.Placas; }
            set
            {
                _cadastro.Placas = value;
                OnPropertyChanged("Placa");
            }
        }

        public string Cep
        {
            get { return _cadastro.EnderecoCep; }
            set
            {
                _cadastro.EnderecoCep = value;
                OnPropertyChanged("Cep");
            }
        }

        public string Endereco
        {
            get { return _cadastro.EnderecoLogradouro; }
            set
            {
                _cadastro.EnderecoLogradouro = value;
                OnPropertyChanged("Endereco");
            }
        }

        public string Numero
        {
            get { return _cadastro.EnderecoNumero; }
            set
            {
                _cadastro.EnderecoNumero = value;
                OnPropertyChanged("Numero");
            }
        }

        public string Complemento
        {
            get { return _cadastro.EnderecoComplemento; }
            set
            {
                _cadastro.EnderecoComplemento = value;
                OnPropertyChanged("Complemento");
            }
        }

        /// <summary>
        /// Selected city object; EnviarCadastro copies its Nome and UF into the record.
        /// </summary>
        Cidade _cidade;
        public Cidade Cidade
        {
            get { return _cidade; }
            set
            {
                _cidade = value;
                OnPropertyChanged("Cidade");
            }
        }

        /// <summary>
        /// Birth date held as text (CarregarDados writes it as dd/MM/yyyy); it is converted with
        /// Conversor.ToDateTime only at submission.
        /// </summary>
        string _dataNascimento;
        public string DataNascimento
        {
            get { return _dataNascimento; }
            set
            {
                _dataNascimento = value;
                OnPropertyChanged("DataNascimento");
            }
        }

        /// <summary>
        /// The e-mail field is the account login, stored in the record's Login.
        /// </summary>
        public string Email
        {
            get { return _cadastro.Login; }
            set
            {
                _cadastro.Login = value;
                OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// Copies the supplied list into a new observable collection and starts with an empty
        /// record.
        /// </summary>
        public CadastroViewModel(Page pagina, List<Cidade> cidades)
        {
            _pagina = pagina;
            _cadastro = new DadosClienteAppFidelidade();
            Cidades = new ObservableCollection<Cidade>(cidades);
        }

        /// <summary>
        /// Efetua o cadastro no servidor
        /// </summary>
        public async Task<ETipoErroResultadoAppFidelidade?> EnviarCadastro(string cadastroSocial, bool atualizar)
        {
            // A second call while one is running returns null at once, the same value a success
            // returns.
            if (IsBusy)
                return null;

            try
            {
                if (!IsBusy)
                {
                    IsBusy = true;

                    // If no city is selected, or Nome or Login is null, these lines throw; the
                    // catch then shows the generic error and the method returns null.
                    _cadastro.Cidade = _cidade.Nome;
                    _cadastro.UF = _cidade.UF;
                    _cadastro.DataNascimento = Conversor.ToDateTime(DataNascimento);
                    _cadastro.CadastroSocial = cadastroSocial;
                    _cadastro.Nome = _cadastro.Nome.Trim();
                    _cadastro.Login = _cadastro.Login.Trim();
                    _cadastro.Alias = App.ConfiguracoesAppFidelidade.Alias;

                    var result = await new ProxyAppFidelidade().CadastrarOuAtualizarCliente(_cadastro, atualizar);

                    // A pending activation code counts as success: both cases open the login page
                    // prefilled with the login and password just sent, then return null.
                    if (result.Sucesso || result.TipoErro == ETipoErroResultadoAppFidelidade.ValidarCodigoAtivacao)
                    {
                        await _pagina.Navigation.PushModalAsync(new NavigationPage(new Pages.LoginPage(_cadastro.Login, _cadastro.Senha)) { BarBackgroundColor = App.Cor1, BarTextColor = App.Cor2 });

                        return null;
                    }

                    // A duplicate e-mail, CPF/CNPJ, phone or plate is returned without any dialog,
                    // so the caller must show the message.
                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.EmailJaUtilizado)
                        return result.TipoErro;

                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.CpfCnpjJaFoiUtilizado)
                        return result.TipoErro;

                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.TelefoneJaUtilizado)
                        return result.TipoErro;

                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.PlacaJaUtilizada)
                        return result.TipoErro;

                    // Only the unknown-error case shows the generic dialog here and still returns
                    // its type; any other error type falls through to null with nothing shown.
                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.ErroDesconhecido)
                    {
                        await App.ExibirErroGenerico(_pagina);
                        return result.TipoErro;
                    }
                }
            }
            catch (Exception e)
            {
                await App.ExibirErroGenerico(_pagina);
            }
            finally
            {
                // Clears the busy flag on every path, including after the login page push has
                // completed.
                IsBusy = false;
            }

            return null;
        }

        /// <summary>
        /// Busca cidade
        /// </summary>
        public Cidade BuscarCidadePorNomeUf(string nomeCidade, string uf)
        {
            // Only the arguments are upper-cased, so the listed cities must already hold
            // upper-case Nome and UF to match; returns null when none matches.
            return Cidades.FirstOrDefault(c => c.Nome == nomeCidade.ToUpper() && c.UF == uf.ToUpper());
        }

        /// <summary>
        /// Copies the current customer's stored data into the form through the property setters, so
        /// each setter raises its change notification.
        /// </summary>
        public void CarregarDados()
        {
            Email = App.InformacoesAppFidelidade.DadosCliente.Login;
            Senha = App.InformacoesAppFidelidade.DadosCliente.Senha;
            ConfirmarSenha = App.InformacoesAppFidelidade.DadosCliente.Senha;
            NomeCompleto = App.InformacoesAppFidelidade.DadosCliente.Nome;
            CpfCnpj = App.InformacoesAppFidelidade.DadosCliente.CpfCnpj;
            // A null birth date leaves the field null.
            DataNascimento = App.InformacoesAppFidelidade.DadosCliente.DataNascimento?.ToString("dd/MM/yyyy");
            Telefone = App.InformacoesAppFidelidade.DadosCliente.Telefone;
            Placa = App.InformacoesAppFidelidade.DadosCliente.Placas;
            Bairro = App.InformacoesAppFidelidade.DadosCliente.EnderecoBairro;
            Cep = App.InformacoesAppFidelidade.DadosCliente.EnderecoCep;
            Endereco = App.InformacoesAppFidelidade.DadosCliente.EnderecoLogradouro;
            Numero = App.InformacoesAppFidelidade.DadosCliente.EnderecoNumero;
            Complemento = App.InformacoesAppFidelidade.DadosCliente.EnderecoComplemento;
            // Only the part before a hyphen is kept: "Curitiba - PR" becomes "Curitiba" and is
            // then matched as "CURITIBA". A null city or UF becomes "", so the lookup does not
            // throw.
            Cidade = BuscarCidadePorNomeUf(App.InformacoesAppFidelidade.DadosCliente.Cidade?.Split('-')[0].Trim() ?? "", App.InformacoesAppFidelidade.DadosCliente.UF ?? "");
        }
    }
}
