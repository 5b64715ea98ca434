/*
 * Builds a Xamarin.Forms page where the user picks a city and calls CarregarPostos on a view model
 * for it. The page creates the view model with a reference to itself, binds to it and reloads the
 * city list each time it appears. Button handlers forward to that same view model.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using SoldaDor.Funcoes;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [DesignTimeVisible(false)]
    public partial class NaoSeiOCodigoPage : ContentPage
    {
        NaoSeiOCodigoViewModel _viewModel;
        
        public NaoSeiOCodigoPage()
        {
            InitializeComponent();
            // One instance serves as both the bindings' source and the handlers' target, so they
            // see the same state.
            BindingContext = _viewModel = new NaoSeiOCodigoViewModel(this);
            DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex("#370f4b"));
        }
        protected override void OnAppearing()
        {
            // The whole collection is replaced on every appearance rather than updated in place.
            _viewModel.Cidades = new ObservableCollection<Cidade>(CidadeNegocio.CarregarTodasCidades().ToList());
            base.OnAppearing();
        }
        private async void NaoSeiCodigoButton_OnClicked(object sender, EventArgs e)
        {
            if (_viewModel.Cidade != null)
            {
                // Only the city's display name is passed, not the Cidade object.
                _viewModel.CarregarPostos(_viewModel.Cidade.NomeExibicao);
            }
            else
            {
                await DisplayAlert("Ops!", "Informe uma cidade válida.", "OK");
            }
        }

        private void Pesquisar_Novamente_OnClicked(object sender, EventArgs e)
        {
            _viewModel.ConsultarNovamente();
        }
    }
}
