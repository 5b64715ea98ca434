/*
 * Loads the configuration for a typed alias from Service, stores it in
 * App.ConfiguracoesAppFidelidade and in SQLite, and then opens the login page modally. Failures
 * become alerts on the page passed to the constructor. NetworkAuthData is a plain holder of three
 * settable values.
 */
using SoldaDor.Negocio;
using CalnoRix;
using DravonexComandas.ViewModels;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    public class MainPageViewModel : BaseViewModel
    {
        private Page _pagina;
        public ICommand BarcodeDecodedCommand { get; private set; }
        public MainPageViewModel(Page pagina) => _pagina = pagina;
        /// <summary>
        /// This method is async void, so callers cannot await it or catch its errors, and every
        /// failure must be handled inside it. The IsBusy check drops any call that arrives while an
        /// earlier load is still running.
        /// </summary>
        public async void CarregarConfiguracaoAppFidelidadeAsync(string alias)
        {
            if (!IsBusy)
            {
                try
                {
                    IsBusy = true;
                    ConfiguracaoAppFidelidade conf = await Service.CarregarConfiguracaoAppFidelidade(alias);
                    // A non-empty Erro from the service is sent to the ArgumentException handler,
                    // so that configuration is never stored or saved.
                    if (!string.IsNullOrEmpty(conf.Erro))
                        throw new ArgumentException(conf.Erro);
                    App.ConfiguracoesAppFidelidade = conf;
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
                    // Only this exact server message is shown to the user; any other Erro text
                    // gets the generic error screen.
                    if (ex.Message == "O código informado é inválido!")
                        await _pagina.DisplayAlert("Ops!", ex.Message, "OK");
                    else
                        await App.ExibirErroGenerico(_pagina);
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
    }
    internal class NetworkAuthData
    {
        public object Email { get; set; }
        public string Name { get; set; }
        public object Id { get; set; }
    }
}
