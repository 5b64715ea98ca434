/*
 * Turns the loyalty data held in App.InformacoesAppFidelidade into bindable text, flags and lists
 * for the loyalty main page. The constructor sets the page title and fills every property once
 * through AtualizarInformacoesTela. AtualizarTela logs in again with the stored client
 * credentials, passes the returned data to App.ConfigurarApp, and then runs
 * AtualizarInformacoesTela again. Each property setter raises OnPropertyChanged, so replacing a
 * value or a whole collection updates the bound view.
 */
using DravonexComandas.ViewModels;
using IxtaZa.Entidades;
using IxtaZa.Pages;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    /// <summary>
    /// View model for FidelidadeMainPage. It reads shared App state and does not keep its own copy
    /// of the loyalty data between refreshes.
    /// </summary>
    public class AplicativoFidelidadeViewModel : BaseViewModel
    {
        #region Campos e propriedades privadas

        /// <summary>
        /// Page that AtualizarTela uses as the host for the generic error message when a reload
        /// fails.
        /// </summary>
        private FidelidadeMainPage _pagina;
        private string _nomeCliente;
        private string _email;
        private string _dataHoje;
        private string _saldoCashback;
        private string _codigoDesconto;
        private string _validadeDesconto;

        /// <summary>
        /// These are paired boolean flags, with Nao… being the inverse of Possui…, so the view can
        /// bind visibility for both the filled state and the empty state without a converter.
        /// </summary>
        private bool _temPromocao;
        private bool _possuiTickets;
        private bool _possuiNovasNotificacoes;
        private bool _possuiNotificacoes;
        private bool _naoPossuiNotificacoes;
        private bool _naoPossuiTickets;

        private ObservableCollection<PromocaoAppFidelidadeView> _promocoes;
        private ObservableCollection<NotificacaoItemView> _notificacoes;
        private ObservableCollection<CashbackItemView> _cashbackItems;
        private ObservableCollection<UnidadeAppFidelidade> _unidades;

        #endregion

        #region Propriedades públicas

        /// <summary>
        /// Holds the shortened display name built in AtualizarInformacoesTela, not the full client
        /// name.
        /// </summary>
        public string Nome 
        { 
            get => _nomeCliente;
            set 
            { 
                _nomeCliente = value;
                OnPropertyChanged(nameof(Nome));
            }
        }

        public string Email 
        { 
            get => _email;
            set 
            { 
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string DataHoje 
        { 
            get => _dataHoje;
            set 
            { 
                _dataHoje = value;
                OnPropertyChanged(nameof(DataHoje));
            }
        }

        public string SaldoCashback 
        { 
            get => _saldoCashback;
            set 
            { 
                _saldoCashback = value;
                OnPropertyChanged(nameof(SaldoCashback));
            }
        }

        public string CodigoDesconto 
        { 
            get => _codigoDesconto;
            set 
            { 
                _codigoDesconto = value;
                OnPropertyChanged(nameof(CodigoDesconto));
            }
        }

        public string Validade 
        { 
            get => _validadeDesconto;
            set 
            { 
                _validadeDesconto = value;
                OnPropertyChanged(nameof(Validade));
            }
        }

        public bool TemPromocao 
        { 
            get => _temPromocao;
            set 
            { 
                _temPromocao = value;
                OnPropertyChanged(nameof(TemPromocao));
            }
        }

        public bool PossuiTickets 
        { 
            get => _possuiTickets;
            set 
            { 
                _possuiTickets = value;
                OnPropertyChanged(nameof(PossuiTickets));
            }
        }

        public bool PossuiNovasNotificacoes 
        { 
            get => _possuiNovasNotificacoes;
            set 
            { 
                _possuiNovasNotificacoes = value;
                OnPropertyChanged(nameof(PossuiNovasNotificacoes));
            }
        }

        public bool PossuiNotificacoes
        {
            get => _possuiNotificacoes;
            set
            {
                _possuiNotificacoes = value;
                OnPropertyChanged(nameof(PossuiNotificacoes));
            }
        }

        public bool NaoPossuiNotificacoes
        {
            get => _naoPossuiNotificacoes;
            set
            {
                _naoPossuiNotificacoes = value;
                OnPropertyChanged(nameof(NaoPossuiNotificacoes));
            }
        }

        public bool NaoPossuiTickets
        {
            get => _naoPossuiTickets;
            set
            {
                _naoPossuiTickets = value;
                OnPropertyChanged(nameof(NaoPossuiTickets));
            }
        }

        public ObservableCollection<PromocaoAppFidelidadeView> Promocoes { get => _promocoes; set { _promocoes = value; OnPropertyChanged(nameof(Promocoes)); } }
        public ObservableCollection<NotificacaoItemView> Notificacoes { get => _notificacoes; set { _notificacoes = value; OnPropertyChanged(nameof(Notificacoes)); } }
        public ObservableCollection<CashbackItemView> CashbackItems { get => _cashbackItems; set { _cashbackItems = value; OnPropertyChanged(nameof(CashbackItems)); } }
        public ObservableCollection<UnidadeAppFidelidade> Unidades { get => _unidades; set { _unidades = value; OnPropertyChanged(nameof(Unidades)); } }

        #endregion

        /// <summary>
        /// Construtor da view model
        /// </summary>
        /// <param name="pagina">Página que utilizará a view model</param>
        public AplicativoFidelidadeViewModel(FidelidadeMainPage pagina)
        {
            //Título da página de acordo com o cliente
            pagina.Title = App.ConfiguracoesAppFidelidade.NomeExibicao;

            // Kept so that later refreshes can show errors on the same page.
            _pagina = pagina;

            // Fills the bindings right away so the page never shows blank values before the first
            // refresh.
            AtualizarInformacoesTela();
        }

        /// <summary>
        /// Rebuilds every bound value from App.InformacoesAppFidelidade and App.ConfiguracaoLogin.
        /// From the cashback line onward, InformacoesAppFidelidade is dereferenced without a null
        /// check, so it must already be set.
        /// </summary>
        public void AtualizarInformacoesTela() 
        {             
            string nomeFormatado = App.InformacoesAppFidelidade?.DadosCliente?.Nome.ToTitleCase();
            // Keeps the first two words, plus a third when the second has two letters. For
            // example, "Ana De Souza Lima" becomes "Ana De Souza" and "Joao Pedro Alves" becomes
            // "Joao Pedro". A name of one or two words is kept as is, and a null name stays null.
            Nome = nomeFormatado?.Split(' ') is string[] nome && nome.Length > 2 ? nome[0].Trim() + " " + nome[1].Trim() + (nome[1].Trim().Length == 2 ? " " + nome[2].Trim() : "") : nomeFormatado;

            Email = App.InformacoesAppFidelidade?.DadosCliente?.Login;
            // A login that EmailValido rejects is cleared, so no non-email login text is shown as
            // an address.
            if (!Email.EmailValido())
                Email = string.Empty;

            CodigoDesconto = App.InformacoesAppFidelidade?.CodigoAbastecida;
            // Builds the validity line from the weekday, day and month names of
            // ValidadeCodigoAbastecida, formatted in the current culture.
            Validade = $"Válido {App.InformacoesAppFidelidade?.ValidadeCodigoAbastecida.ToString("dddd")}, {App.InformacoesAppFidelidade?.ValidadeCodigoAbastecida.ToString("dd")} de {App.InformacoesAppFidelidade?.ValidadeCodigoAbastecida.ToString("MMMM")}";

            // "D" is the current culture's long date pattern.
            DataHoje = DateTime.Now.ToString("D");

            // Adds up the Valor of rebates whose Situacao is 0. When Rebates is null the chain
            // yields null and the text falls back to "0,00". When no rebate matches, Sum returns 0
            // and is formatted with F2.
            SaldoCashback = $"R$ {App.InformacoesAppFidelidade.Rebates?.Where(e => e.Situacao == 0).Sum(f => f.Valor).ToString("F2") ?? "0,00"}";

            // A missing or empty source gives an empty collection, not null, so the bound lists
            // and the Any() call below always have a collection to work with.
            Promocoes = App.InformacoesAppFidelidade.Promocoes != null && App.InformacoesAppFidelidade.Promocoes.Any() ? new ObservableCollection<PromocaoAppFidelidadeView>(App.InformacoesAppFidelidade.Promocoes.Select(f => new PromocaoAppFidelidadeView(f)).ToList()) : new ObservableCollection<PromocaoAppFidelidadeView>();
            CashbackItems = App.InformacoesAppFidelidade.Rebates != null && App.InformacoesAppFidelidade.Rebates.Any() ? new ObservableCollection<CashbackItemView>(App.InformacoesAppFidelidade.Rebates.Select(f => new CashbackItemView(f)).ToList()) : new ObservableCollection<CashbackItemView>();
            Notificacoes = App.InformacoesAppFidelidade.Notificacoes != null && App.InformacoesAppFidelidade.Notificacoes.Any() ? new ObservableCollection<NotificacaoItemView>(App.InformacoesAppFidelidade.Notificacoes.Select(f => new NotificacaoItemView(f)).ToList()) : new ObservableCollection<NotificacaoItemView>();

            TemPromocao = Promocoes.Any();
            PossuiNotificacoes = App.InformacoesAppFidelidade.Notificacoes != null && App.InformacoesAppFidelidade.Notificacoes.Any();
            // New notifications exist when there is at least one notification and either no
            // last-read time is stored or some notification's DataHora is later than that time.
            PossuiNovasNotificacoes = App.InformacoesAppFidelidade.Notificacoes != null && App.InformacoesAppFidelidade.Notificacoes.Any() && (App.ConfiguracaoLogin?.UltimaHoraLidoNotificacao == null || App.InformacoesAppFidelidade.Notificacoes.Any(f => f.DataHora > App.ConfiguracaoLogin.UltimaHoraLidoNotificacao));
            PossuiTickets = App.InformacoesAppFidelidade.Rebates != null && App.InformacoesAppFidelidade.Rebates.Any();
            // The inverse flags are set after the positive ones because they read them.
            NaoPossuiTickets = !PossuiTickets;
            NaoPossuiNotificacoes = !PossuiNotificacoes;
            Unidades = App.InformacoesAppFidelidade.Unidades != null ? new ObservableCollection<UnidadeAppFidelidade>(App.InformacoesAppFidelidade.Unidades) : new ObservableCollection<UnidadeAppFidelidade>();
        }

        /// <summary>
        /// Keeps a second AtualizarTela call from starting while one is still waiting for the login
        /// response.
        /// </summary>
        private bool _recarregandoDados = false;

        /// <summary>
        /// Refreshes the data from the server. A call made while a reload is running returns
        /// without doing anything.
        /// </summary>
        public async void AtualizarTela()
        {
            if (_recarregandoDados)
                return;
            try
            {
                _recarregandoDados = true;
                // Busy flag from the base view model. The finally block clears it whether the
                // login succeeds, fails or throws.
                ScrollIsBusy = true;

                var resultado = await new ProxyAppFidelidade().Login(App.InformacoesAppFidelidade.DadosCliente.Login, App.InformacoesAppFidelidade.DadosCliente.Senha, App.InformacoesAppFidelidade.DadosCliente.CadastroSocial);
                if (resultado.Sucesso)
                {
                    // The new data must be stored in App before AtualizarInformacoesTela runs,
                    // because that method reads only App state.
                    App.ConfigurarApp(resultado.Informacoes);
                    AtualizarInformacoesTela();
                }
                else
                    await App.ExibirErroGenerico(_pagina);
            }
            finally 
            { 
                ScrollIsBusy = false; 
                _recarregandoDados = false; 
            }
        }
    }
}
