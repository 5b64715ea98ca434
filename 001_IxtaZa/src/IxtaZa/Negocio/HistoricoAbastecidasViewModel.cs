/*
 * Loads a client's refuelling history for display. It logs in again with the credentials kept in
 * App.InformacoesAppFidelidade.DadosCliente, hands the result to App.ConfigurarApp, then copies
 * the shared App.InformacoesAppFidelidade data into bindable properties. The constructor starts
 * this refresh without awaiting it, so the properties fill in later while ScrollIsBusy marks the
 * load. A failed login leaves the properties unchanged and shows a generic error on the stored
 * page.
 */
using DravonexComandas.ViewModels;
using IxtaZa.Entidades;
using Syncfusion.XForms.ComboBox;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    public class HistoricoAbastecidasViewModel : BaseViewModel
    {
        /// <summary>
        /// Page used only to show the error dialog when the login fails.
        /// </summary>
        private Page _pagina;

        private ObservableCollection<HistoricoAbastecidaItemView> _historicoAbastecidas;
        private bool _possuiHistorico;
        private bool _naoPossuiHistorico;
        private string _placa;

        public ObservableCollection<HistoricoAbastecidaItemView> HistoricoAbastecidas
        {
            get { return _historicoAbastecidas; }
            set { _historicoAbastecidas = value; OnPropertyChanged("HistoricoAbastecidas"); }
        }

        public bool PossuiHistorico
        {
            get { return _possuiHistorico; }
            set { _possuiHistorico = value; OnPropertyChanged("PossuiHistorico"); }
        }

        public bool NaoPossuiHistorico
        {
            get { return _naoPossuiHistorico; }
            set { _naoPossuiHistorico = value; OnPropertyChanged("NaoPossuiHistorico"); }
        }

        public string Placa
        {
            get { return _placa; }
            set { _placa = value; OnPropertyChanged("Placa"); }
        }

        /// <summary>
        /// The refresh is async void, so construction returns before any data arrives.
        /// </summary>
        public HistoricoAbastecidasViewModel(Page pagina)
        {
            this._pagina = pagina;
            this.AtualizarTela();
        }

        public async void AtualizarTela()
        {
            try
            {
                // The finally block clears this flag after success, after failure, and when the
                // login call throws.
                ScrollIsBusy = true;

                var proxy = new ProxyAppFidelidade();

                var info = await proxy.Login(App.InformacoesAppFidelidade.DadosCliente.Login, App.InformacoesAppFidelidade.DadosCliente.Senha, App.InformacoesAppFidelidade.DadosCliente.CadastroSocial);

                if (info.Sucesso)
                {
                    App.ConfigurarApp(info.Informacoes);

                    // Runs only after ConfigurarApp has received the new information, because it
                    // reads App.InformacoesAppFidelidade.
                    this.AtualizarInformacoesTela();
                }
                else
                {
                    await App.ExibirErroGenerico(this._pagina);
                }
            }
            finally
            {
                ScrollIsBusy = false;
            }
        }

        private void AtualizarInformacoesTela()
        {
            // Null or empty Abastecidas gives an empty collection rather than null, so a client
            // with no refuels binds to zero items.
            HistoricoAbastecidas = App.InformacoesAppFidelidade.Abastecidas != null && App.InformacoesAppFidelidade.Abastecidas.Any() ? new ObservableCollection<HistoricoAbastecidaItemView>(App.InformacoesAppFidelidade.Abastecidas.Select(f => new HistoricoAbastecidaItemView(f)).ToList()) : new ObservableCollection<HistoricoAbastecidaItemView>();

            PossuiHistorico = App.InformacoesAppFidelidade.Abastecidas != null && App.InformacoesAppFidelidade.Abastecidas.Any();
            Placa = App.InformacoesAppFidelidade.DadosCliente.Placas;
            // Set from PossuiHistorico after that flag is assigned, so the two flags are always
            // opposite.
            NaoPossuiHistorico = !PossuiHistorico;
        }
    }
}
