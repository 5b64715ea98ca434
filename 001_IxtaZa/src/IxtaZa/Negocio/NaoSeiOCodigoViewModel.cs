/*
 * Lets a user without a code pick a station from a city. CarregarPostos asks Service for that
 * city's configurations and wraps each one in a ConfiguracaoAppFidelidadeView inside
 * Configuracoes. EntrarCommand takes the chosen view, sets its configuration globally, saves it in
 * SQLite and opens the login page modally. EmPesquisa and NaoEstaEmPesquisa are kept as opposites
 * and switch the screen between the result list and the search state. ConsultarNovamente clears
 * the list to return to the search state.
 */
using SoldaDor.Negocio;
using DravonexComandas.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    public class NaoSeiOCodigoViewModel : BaseViewModel
    {
        private Page _pagina;
        private ObservableCollection<Entidades.Cidade> _cidades;
        public ObservableCollection<Entidades.Cidade> Cidades { get => _cidades; set { _cidades = value; OnPropertyChanged("Cidades"); } }
        private Entidades.Cidade _cidade;
        public Entidades.Cidade Cidade { get => _cidade; set { _cidade = value; OnPropertyChanged("Cidade"); } }
        public ICommand EntrarCommand { get; set; }
        public NaoSeiOCodigoViewModel(Page pagina)
        {
            _pagina = pagina;
            // The page starts in the search state, with no results shown.
            NaoEstaEmPesquisa = true;
            EntrarCommand = new Command(Execute);
        }
        /// <summary>
        /// The command parameter is expected to be the tapped ConfiguracaoAppFidelidadeView; any
        /// other object, including null, makes the command do nothing. Unlike CarregarPostos, there
        /// is no IsBusy guard here.
        /// </summary>
        private async void Execute(object obj)
        {
            if (obj is Entidades.ConfiguracaoAppFidelidadeView v)
            {
                try
                {
                    IsBusy = true;
                    // The global configuration is set before it is saved and before navigation,
                    // because ProxyAppFidelidade builds its endpoint from
                    // App.ConfiguracoesAppFidelidade.
                    App.ConfiguracoesAppFidelidade = v.Configuracao;
                    SqLiteNegocio.SalvarDadosConfiguracao(App.ConfiguracoesAppFidelidade);
                    await _pagina.Navigation.PushModalAsync(new NavigationPage(new Pages.LoginPage(false))
                    {
                        BarBackgroundColor = Cor1,
                        BarTextColor = Cor2
                    });
                    IsBusy = false;
                }
                catch (ArgumentException ex)
                {
                    IsBusy = false;
                    await _pagina.DisplayAlert("Ops!", ex.Message, "OK");
                }
                catch (System.ServiceModel.EndpointNotFoundException)
                {
                    IsBusy = false;
                    await _pagina.DisplayAlert("Ops!", "Sem conexão com a internet.", "OK");
                }
                catch (Exception ex)
                {
                    IsBusy = false;
                    await App.ExibirErroGenerico(_pagina);
                }
            }
        }
        private ObservableCollection<Entidades.ConfiguracaoAppFidelidadeView> _configuracoes;
        public ObservableCollection<Entidades.ConfiguracaoAppFidelidadeView> Configuracoes { get => _configuracoes; set { 
                _configuracoes = value; OnPropertyChanged("Configuracoes"); } }
        private bool _emPesquisa;
        public bool EmPesquisa { get => _emPesquisa; set { 
                _emPesquisa = value; OnPropertyChanged("EmPesquisa"); } }
        private bool _naoEstaEmPesquisa;
        public bool NaoEstaEmPesquisa { get => _naoEstaEmPesquisa; set { _naoEstaEmPesquisa = value; OnPropertyChanged("NaoEstaEmPesquisa"); } }
        public async void CarregarPostos(string cidade)
        {
            if (!IsBusy)
            {
                try
                {
                    IsBusy = true;
                    CalnoRix.ConfiguracaoAppFidelidade[] conf =  
                        await Service.CarregarConfiguracoesAppFidelidade(cidade);
                    IsBusy = false;
                    // A null or empty answer is turned into an ArgumentException so that it shares
                    // the "no station found" alert. In that case Configuracoes keeps whatever it
                    // held before.
                    if(conf == null || !conf.Any())
                        throw new ArgumentException();
                    Configuracoes = new ObservableCollection<Entidades.ConfiguracaoAppFidelidadeView>(conf.
                            Select(f => new Entidades.ConfiguracaoAppFidelidadeView(f))
                        .ToList());

                }
                catch (ArgumentException ex)
                {
                    IsBusy = false;
                    await _pagina.DisplayAlert("Ops!", "Não encontramos nem um posto na cidade selecionada.", "OK");
                }
                catch (System.ServiceModel.EndpointNotFoundException)
                {
                    IsBusy = false;
                    await _pagina.DisplayAlert("Ops!", "Sem conexão com a internet.", "OK");
                }
                catch (Exception ex)
                {
                    IsBusy = false;
                    await App.ExibirErroGenerico(_pagina);
                }
                finally
                {
                    // This runs after every outcome. For example, finding 3 stations gives
                    // EmPesquisa true and NaoEstaEmPesquisa false, while a failure with no earlier
                    // results leaves the screen in the search state.
                    EmPesquisa = Configuracoes != null && Configuracoes.Any();
                    NaoEstaEmPesquisa = !EmPesquisa;
                }
            }
        }
        public void ConsultarNovamente()
        {
            // Replacing the list with an empty, non-null collection makes EmPesquisa false, which
            // returns the screen to the search state.
            Configuracoes = new ObservableCollection<Entidades.ConfiguracaoAppFidelidadeView> ();
            EmPesquisa = Configuracoes != null && Configuracoes.Any();
            NaoEstaEmPesquisa = !EmPesquisa;
        }
    }
}
