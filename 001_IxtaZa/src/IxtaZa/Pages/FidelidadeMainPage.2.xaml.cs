using IxtaZa.Entidades;
using IxtaZa.Negocio;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FidelidadeMainPage : ContentPage
    {
        public async void HistoricoAbastecidasSelecionado()
        {
            HistoricoAbastecidasPage pHistorico = new HistoricoAbastecidasPage();

            if (Device.RuntimePlatform == "Android")
                await Navigation.PushModalAsync(new NavigationPage(pHistorico)
                {
                    BarBackgroundColor = _viewModel.Cor1,
                    BarTextColor = _viewModel.Cor2
                });
            else
                await Navigation.PushAsync(pHistorico);
        }

        public async void AlterarDadosSelecionado()
        {
            if (_viewModel.IsBusy)
                return;

            _viewModel.IsBusy = true;

            AlterarDadosPage pAlterarDados = new AlterarDadosPage(CidadeNegocio.CarregarTodasCidades().ToList());

            if (Device.RuntimePlatform == "Android")
                await Navigation.PushModalAsync(new NavigationPage(pAlterarDados)
                {
                    BarBackgroundColor = _viewModel.Cor1,
                    BarTextColor = _viewModel.Cor2
                });
            else
                await Navigation.PushAsync(pAlterarDados);

            _viewModel.IsBusy = false;
        }

        public async void ConfiguracaoSelecionado()
        {
            ConfiguracaoPage pConfiguracao = new ConfiguracaoPage();

            if (Device.RuntimePlatform == "Android")
                await Navigation.PushModalAsync(new NavigationPage(pConfiguracao)
                {
                    BarBackgroundColor = _viewModel.Cor1,
                    BarTextColor = _viewModel.Cor2
                });
            else
                await Navigation.PushAsync(pConfiguracao);
        }

        public async void LogoffSelecionado()
        {
            SqLiteNegocio.RemoverDadosLogin();
            await Navigation.PushModalAsync(new NavigationPage(new LoginPage(false))
            {
                BarBackgroundColor = App.Cor1,
                BarTextColor = App.Cor2
            });
        }
    }
}
