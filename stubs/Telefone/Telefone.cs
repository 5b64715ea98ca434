// Stands in for the phone: the Android head's start, the Forms renderer and the device, for the app
// IxtaZa on a console. Forms gets platform services without a platform (RuntimePlatform "Android", phone
// idiom), App is built and started as the head does, each page that comes on top is made
// platform-enabled and gets OnAppearing/OnDisappearing, and the commands (digitar, tocar, escolher,
// responder, puxar, voltar, qr, google, tela, sair) act on what is on screen. After each command, once
// the app is idle, the screen is printed.
//
// Forms keeps its state in statics (Application.Current, Device.PlatformServices, DependencyService,
// MessagingCenter): one Telefone lives at a time in a process; dispose it before making the next.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Plugin.GoogleClient;
using Plugin.GoogleClient.Shared;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TelefoneConsole
{
    /// <summary>
    /// The console phone running the app. Only one at a time in a process (Forms' state is static).
    /// </summary>
    public sealed class Telefone : IDisposable
    {
        static Telefone _atual;

        readonly StringBuilder _saida = new StringBuilder();
        readonly LacoPrincipal _laco;
        readonly ServicosPlataforma _servicos;
        readonly Ocioso _ocioso;
        readonly LeitorTela _leitor = new LeitorTela();
        Dialogos _dialogos;
        Application _app;
        List<Page> _cadeia = new List<Page>();
        bool _descartado;

        /// <summary>The commands, one line each, for the help text.</summary>
        public static readonly string[] Comandos =
        {
            "digitar NOME TEXTO      escreve TEXTO no campo NOME (x:Name, AutomationId, placeholder ou dica)",
            "tocar NOME|TEXTO        toca o botão, o switch ou a vista com toque (por nome ou texto)",
            "escolher NOME ITEM      escolhe o ITEM (número ou texto) da lista, carrossel ou combo NOME",
            "responder BOTAO [TEXTO] responde o alerta, as opções ou a pergunta aberta (TEXTO: o que se digita)",
            "puxar [NOME]            puxa para atualizar",
            "voltar                  o botão voltar do Android",
            "qr TEXTO                o código que a próxima leitura de QR code lê",
            "google EMAIL NOME SOBRENOME  a conta que o login com Google devolve",
            "tela                    mostra a tela de novo",
            "ajuda                   esta lista",
            "sair                    fecha o telefone",
        };

        /// <summary>The data folder used when none is given: a folder in the temp dir.</summary>
        public static string PastaPadrao => Path.Combine(Path.GetTempPath(), "IxtaZa-Telefone");

        /// <summary>
        /// Starts Forms, the device and the app, and waits until the app is idle. Nothing is printed yet:
        /// <c>Executar("tela")</c> gives the first screen (with any message of the start).
        /// </summary>
        /// <param name="pastaDados">The phone's data folder (the SQLite file lives there); null for <see cref="PastaPadrao"/>.</param>
        /// <param name="enderecoCentral">The central service's address; null leaves the library's own.</param>
        /// <param name="enderecoCep">The CEP service's address; null leaves the library's own.</param>
        /// <param name="altura">Screen height in pixels.</param>
        /// <param name="largura">Screen width in pixels.</param>
        public Telefone(string pastaDados, string enderecoCentral, string enderecoCep, int altura = 1280, int largura = 720)
        {
            if (Interlocked.CompareExchange(ref _atual, this, null) != null)
            {
                throw new InvalidOperationException("Já há um Telefone neste processo: o estado de Forms é estático; descarte o anterior primeiro.");
            }
            PastaDados = string.IsNullOrEmpty(pastaDados) ? PastaPadrao : pastaDados;
            Directory.CreateDirectory(PastaDados);
            Dispositivo = new Dispositivo();
            _laco = new LacoPrincipal(Reportar);
            _servicos = new ServicosPlataforma(_laco, PastaDados, Escrever);
            _ocioso = new Ocioso(_laco, () => _servicos.TemporizadoresCurtos);
            Xamarin.Essentials.Launcher.Aberto += Abrir;
            try
            {
                _laco.Executar(() =>
                {
                    Device.PlatformServices = _servicos;
                    Device.SetIdiom(TargetIdiom.Phone);
                    Device.Info = new InformacoesTela(altura, largura);
                    // The animation clock is a static of Forms too: each phone brings its own.
                    Ticker.SetDefault(_servicos.CreateTicker());
                    DependencyService.Register<ISystemResourcesProvider, RecursosSistema>();
                    _dialogos = new Dialogos(_laco, Escrever);
                });
                _laco.AposCadaItem = AtualizarTopo;
                _laco.Executar(() =>
                {
                    try
                    {
                        _app = InicioAndroid.Iniciar(PastaDados, enderecoCentral, enderecoCep, altura, largura, Dispositivo, new NavegacaoPlataforma());
                    }
                    catch (Exception ex)
                    {
                        // An App whose constructor threw may still have become Application.Current.
                        _app = Application.Current;
                        Reportar(ex);
                    }
                });
                Esperar();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The data folder.</summary>
        public string PastaDados { get; }

        /// <summary>The device stand-in (status bar colour, next QR code).</summary>
        public Dispositivo Dispositivo { get; }

        /// <summary>The app, once built.</summary>
        public Application Aplicativo => _app;

        /// <summary>True after <c>sair</c>.</summary>
        public bool Encerrado { get; private set; }

        /// <summary>How long the app must stay quiet to count as idle (250 ms unless set).</summary>
        public TimeSpan TempoQuieto
        {
            get => _ocioso.Quieto;
            set => _ocioso.Quieto = value;
        }

        /// <summary>The longest wait for the app to become idle (30 s unless set).</summary>
        public TimeSpan TempoLimite
        {
            get => _ocioso.Limite;
            set => _ocioso.Limite = value;
        }

        /// <summary>The page on top: the top modal page, else the main page, through its NavigationPage.</summary>
        public Page PaginaAtual => _laco.Executar(() => Cadeia().LastOrDefault());

        /// <summary>The open alerts, action sheets and prompts (the last one on top).</summary>
        public IReadOnlyList<Dialogo> DialogosAbertos => _dialogos?.Abertos ?? new List<Dialogo>();

        /// <summary>The Google id that the google command gives an e-mail.</summary>
        public static string IdGoogle(string email)
        {
            return "google:" + (email ?? "").Trim().ToLowerInvariant();
        }

        /// <summary>Runs <paramref name="funcao"/> on the app's main thread (to read or change app state safely).</summary>
        public T NoPrincipal<T>(Func<T> funcao)
        {
            return _laco.Executar(funcao);
        }

        /// <summary>Runs <paramref name="acao"/> on the app's main thread.</summary>
        public void NoPrincipal(Action acao)
        {
            _laco.Executar(acao);
        }

        /// <summary>
        /// Runs one command, waits until the app is idle and returns what it printed: the messages
        /// (alerts closed by themselves, errors) and then the screen. Empty lines and lines starting
        /// with # do nothing.
        /// </summary>
        public string Executar(string comando)
        {
            var linha = (comando ?? "").Trim();
            if (linha.Length == 0 || linha.StartsWith("#") || Encerrado || _descartado)
            {
                return "";
            }
            var verbo = Texto.PrimeiraPalavra(linha, out string resto).ToLowerInvariant();
            if (verbo == "sair")
            {
                Encerrado = true;
                return Retirar();
            }
            if (verbo != "tela")
            {
                try
                {
                    _laco.Executar(() => ExecutarComando(verbo, resto));
                }
                catch (ComandoInvalido ex)
                {
                    Escrever(ex.Message);
                }
                catch (Exception ex)
                {
                    Reportar(ex);
                }
            }
            Esperar();
            string tela;
            try
            {
                tela = Tela();
            }
            catch (Exception ex)
            {
                Reportar(ex);
                tela = "";
            }
            return Retirar() + tela;
        }

        /// <summary>The screen as text: the page on top and the open dialogs.</summary>
        public string Tela()
        {
            return _laco.Executar(() =>
            {
                AtualizarTopo();
                return _leitor.Ler(Cadeia().LastOrDefault(), _dialogos.Abertos).Texto;
            });
        }

        /// <summary>Waits until the app is idle (see <see cref="Ocioso"/>).</summary>
        public void Esperar()
        {
            if (!_ocioso.Esperar())
            {
                Escrever("(o app não sossegou em " + _ocioso.Limite.TotalSeconds + " s)");
            }
        }

        void ExecutarComando(string verbo, string resto)
        {
            switch (verbo)
            {
                case "digitar":
                    SemDialogoAberto();
                    Digitar(resto);
                    break;
                case "tocar":
                    SemDialogoAberto();
                    Tocar(resto);
                    break;
                case "escolher":
                    SemDialogoAberto();
                    Escolher(resto);
                    break;
                case "puxar":
                    SemDialogoAberto();
                    Puxar(resto);
                    break;
                case "responder":
                    var erro = _dialogos.Responder(resto);
                    if (erro != null)
                    {
                        throw new ComandoInvalido(erro);
                    }
                    break;
                case "voltar":
                    Voltar();
                    break;
                case "qr":
                    var codigo = Texto.SemAspas(resto);
                    Dispositivo.ProximoQrCode = codigo.Length == 0 ? null : codigo;
                    break;
                case "google":
                    Google(resto);
                    break;
                case "ajuda":
                    Escrever(string.Join("\n", Comandos));
                    break;
                default:
                    throw new ComandoInvalido("Comando desconhecido: " + verbo + ". Comandos:\n" + string.Join("\n", Comandos));
            }
        }

        void SemDialogoAberto()
        {
            var abertos = _dialogos.Abertos;
            if (abertos.Count > 0)
            {
                throw new ComandoInvalido("Há um diálogo aberto; responda-o primeiro: " + abertos[abertos.Count - 1]);
            }
        }

        Leitura Ler()
        {
            AtualizarTopo();
            return _leitor.Ler(Cadeia().LastOrDefault(), new Dialogo[0]);
        }

        static string Listar(IEnumerable<ElementoNaTela> elementos)
        {
            var nomes = elementos.Select(e => e.Chaves.FirstOrDefault()).Where(n => n != null).Distinct().ToList();
            return nomes.Count == 0 ? "nenhum nesta tela" : string.Join(", ", nomes);
        }

        void Digitar(string resto)
        {
            var leitura = Ler();
            var campos = leitura.Elementos.Where(e => e.Elemento is Entry || e.Elemento is Editor || e.Elemento is SearchBar).ToList();
            var chave = Texto.EscolherPrefixo(campos.SelectMany(c => c.Chaves), resto, out string texto);
            if (chave == null)
            {
                throw new ComandoInvalido("Campo não encontrado: " + Texto.PrimeiraPalavra(resto, out _) + " (campos: " + Listar(campos) + ")");
            }
            var entrada = (InputView)campos.First(c => c.Chaves.Any(k => Texto.Igual(k, chave))).Elemento;
            if (!entrada.IsEnabled || entrada.IsReadOnly)
            {
                throw new ComandoInvalido("O campo " + chave + " está desativado.");
            }
            texto = Texto.SemAspas(texto);
            if (entrada.MaxLength >= 0 && texto.Length > entrada.MaxLength)
            {
                texto = texto.Substring(0, entrada.MaxLength);
            }
            // As the renderer does: the field gets the focus, the keyboard changes its text, the focus leaves.
            var controlador = (IVisualElementController)entrada;
            controlador.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            controlador.SetValueFromRenderer(InputView.TextProperty, texto);
            controlador.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        /// <summary>
        /// The element that <paramref name="alvo"/> names (x:Name first, then any name or text), preferring
        /// what reacts to a touch; in a carousel only the current item counts.
        /// </summary>
        static ElementoNaTela Achar(IEnumerable<ElementoNaTela> elementos, string alvo)
        {
            var visiveis = elementos.Where(e => !(e.Item?.Lista is CarouselView carrossel) || e.Item.Indice == carrossel.Position).ToList();
            var candidatos = visiveis.Where(e => e.Chaves.Count > 0 && e.Chaves[0] == alvo).ToList();
            if (candidatos.Count == 0)
            {
                candidatos = visiveis.Where(e => e.Chaves.Any(k => Texto.Igual(k, alvo))).ToList();
            }
            return candidatos.FirstOrDefault(Reage) ?? candidatos.FirstOrDefault();
        }

        static bool Reage(ElementoNaTela elemento)
        {
            if (elemento.Elemento is Button || elemento.Elemento is ImageButton || elemento.Elemento is Switch || elemento.Elemento is CheckBox || elemento.Elemento is ToolbarItem)
            {
                return true;
            }
            return elemento.Item != null || Gesto(elemento.Elemento, elemento.Item) != null;
        }

        /// <summary>The view with a tap gesture that a touch on the element reaches (itself or a parent), inside its list item.</summary>
        static View Gesto(Element elemento, ItemNaTela item)
        {
            for (var e = elemento; e != null && !(e is Page); e = e.Parent)
            {
                if (item != null && e == item.Lista)
                {
                    return null;
                }
                if (e is View vista && vista.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                {
                    return vista;
                }
            }
            return null;
        }

        void Tocar(string resto)
        {
            var alvo = Texto.SemAspas(resto);
            var leitura = Ler();
            var no = Achar(leitura.Elementos, alvo);
            if (no == null)
            {
                throw new ComandoInvalido("Nada para tocar com o nome ou texto «" + alvo + "» nesta tela.");
            }
            var elemento = no.Elemento;
            if (elemento is VisualElement visual && !visual.IsEnabled)
            {
                throw new ComandoInvalido("«" + alvo + "» está desativado.");
            }
            switch (elemento)
            {
                case Button botao:
                    botao.SendClicked();
                    return;
                case ImageButton botaoImagem:
                    ((IButtonController)botaoImagem).SendClicked();
                    return;
                case Switch chave:
                    chave.IsToggled = !chave.IsToggled;
                    return;
                case CheckBox marca:
                    marca.IsChecked = !marca.IsChecked;
                    return;
                case ToolbarItem ferramenta:
                    ((IMenuItemController)ferramenta).Activate();
                    return;
            }
            var vista = Gesto(elemento, no.Item);
            if (vista != null)
            {
                if (!vista.IsEnabled)
                {
                    throw new ComandoInvalido("«" + alvo + "» está desativado.");
                }
                foreach (var toque in vista.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                {
                    toque.SendTapped(vista);
                }
                return;
            }
            if (no.Item != null)
            {
                SelecionarItem(no.Item);
                return;
            }
            throw new ComandoInvalido("Tocar em «" + alvo + "» não faz nada.");
        }

        void Escolher(string resto)
        {
            var leitura = Ler();
            var listas = leitura.Elementos.Where(e => e.Itens != null).ToList();
            var chave = Texto.EscolherPrefixo(listas.SelectMany(l => l.Chaves), resto, out string textoItem);
            ElementoNaTela lista;
            if (chave != null)
            {
                lista = listas.First(l => l.Chaves.Any(k => Texto.Igual(k, chave)));
            }
            else if (listas.Count == 1)
            {
                lista = listas[0];
                textoItem = resto;
            }
            else
            {
                throw new ComandoInvalido("Lista não encontrada: " + Texto.PrimeiraPalavra(resto, out _) + " (listas: " + Listar(listas) + ")");
            }
            textoItem = Texto.SemAspas(textoItem);
            var item = AcharItem(lista.Itens, textoItem);
            if (item == null)
            {
                throw new ComandoInvalido("Item não encontrado: «" + textoItem + "» (" + lista.Itens.Count + " itens)");
            }
            SelecionarItem(item);
        }

        static ItemNaTela AcharItem(List<ItemNaTela> itens, string texto)
        {
            if (int.TryParse(texto, out int numero) && !itens.Any(i => i.Linhas.Any(l => l == texto)))
            {
                return numero >= 1 && numero <= itens.Count ? itens[numero - 1] : null;
            }
            return itens.FirstOrDefault(i => i.Linhas.Any(l => Texto.Igual(l, texto)))
                ?? itens.FirstOrDefault(i => i.Linhas.Any(l => l.IndexOf(Texto.Normalizar(texto), StringComparison.OrdinalIgnoreCase) >= 0))
                ?? itens.FirstOrDefault(i => string.Join(" ", i.Linhas).IndexOf(Texto.Normalizar(texto), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        void SelecionarItem(ItemNaTela item)
        {
            if (item.Lista is VisualElement visual && !visual.IsEnabled)
            {
                throw new ComandoInvalido("A lista está desativada.");
            }
            switch (item.Lista)
            {
                case ListView lista:
                    // As the renderer does on a tap: SelectedItem (ItemSelected), the cell's Tapped, ItemTapped.
                    if (lista.IsGroupingEnabled)
                    {
                        lista.NotifyRowTapped(item.Grupo, item.IndiceNoGrupo, item.Conteudo as Cell);
                    }
                    else
                    {
                        lista.NotifyRowTapped(item.Indice, item.Conteudo as Cell);
                    }
                    break;
                case CarouselView carrossel:
                    // A swipe to the item.
                    ((IElementController)carrossel).SetValueFromRenderer(CarouselView.PositionProperty, item.Indice);
                    ((IElementController)carrossel).SetValueFromRenderer(CarouselView.CurrentItemProperty, item.Valor);
                    break;
                case SelectableItemsView selecionavel:
                    switch (selecionavel.SelectionMode)
                    {
                        case SelectionMode.Single:
                            selecionavel.SelectedItem = item.Valor;
                            break;
                        case SelectionMode.Multiple:
                            if (selecionavel.SelectedItems.Contains(item.Valor))
                            {
                                selecionavel.SelectedItems.Remove(item.Valor);
                            }
                            else
                            {
                                selecionavel.SelectedItems.Add(item.Valor);
                            }
                            break;
                        default:
                            throw new ComandoInvalido("Esta lista não deixa escolher itens (SelectionMode None).");
                    }
                    break;
                case SfComboBox combo:
                    combo.SelectedItem = item.Valor;
                    break;
                case Picker seletor:
                    seletor.SelectedIndex = item.Indice;
                    break;
                default:
                    throw new ComandoInvalido("Não sei escolher em " + item.Lista.GetType().Name + ".");
            }
        }

        void Puxar(string resto)
        {
            var leitura = Ler();
            var alvos = leitura.Elementos.Where(e => e.Elemento is RefreshView || (e.Elemento is ListView lista && lista.IsPullToRefreshEnabled)).ToList();
            var nome = Texto.SemAspas(resto);
            if (nome.Length > 0)
            {
                alvos = alvos.Where(a => a.Chaves.Any(k => Texto.Igual(k, nome))).ToList();
            }
            var alvo = alvos.FirstOrDefault();
            if (alvo == null)
            {
                throw new ComandoInvalido("Nada para puxar nesta tela.");
            }
            switch (alvo.Elemento)
            {
                case RefreshView atualizar:
                    if (!atualizar.IsEnabled)
                    {
                        throw new ComandoInvalido("A atualização está desativada.");
                    }
                    if (!atualizar.IsRefreshing)
                    {
                        // The renderer sets IsRefreshing; RefreshView then runs its Command and raises Refreshing.
                        ((IElementController)atualizar).SetValueFromRenderer(RefreshView.IsRefreshingProperty, true);
                    }
                    break;
                case ListView lista:
                    if (!lista.RefreshAllowed)
                    {
                        throw new ComandoInvalido("A atualização está desativada.");
                    }
                    if (!lista.IsRefreshing)
                    {
                        ((IElementController)lista).SetValueFromRenderer(ListView.IsRefreshingProperty, true);
                        ((IListViewController)lista).SendRefreshing();
                    }
                    break;
            }
        }

        void Voltar()
        {
            var abertos = _dialogos.Abertos;
            if (abertos.Count > 0)
            {
                // Back closes a dialog as cancelled.
                abertos[abertos.Count - 1].Responder(null, null);
                return;
            }
            var raiz = _app?.MainPage;
            if (raiz == null)
            {
                return;
            }
            var modais = raiz.Navigation.ModalStack;
            if (modais.Count > 0)
            {
                if (!modais[modais.Count - 1].SendBackButtonPressed())
                {
                    Observar(raiz.Navigation.PopModalAsync());
                }
            }
            else if (!raiz.SendBackButtonPressed())
            {
                Escrever("(o Android fecharia o app aqui; o telefone continua nesta tela)");
            }
        }

        void Google(string resto)
        {
            var email = Texto.PrimeiraPalavra(resto, out string depois);
            var nome = Texto.PrimeiraPalavra(depois, out string sobrenome);
            CrossGoogleClient.Current.Conta = string.IsNullOrEmpty(email) ? null : new GoogleUser
            {
                Id = IdGoogle(email),
                Email = email,
                GivenName = nome,
                FamilyName = Texto.SemAspas(sobrenome),
            };
        }

        /// <summary>A task's failure is printed like an async handler's.</summary>
        static async void Observar(Task tarefa)
        {
            await tarefa;
        }

        /// <summary>The pages on top, outer to inner: the top modal page (else MainPage) and the pages it shows.</summary>
        List<Page> Cadeia()
        {
            var cadeia = new List<Page>();
            var raiz = _app?.MainPage;
            if (raiz == null)
            {
                return cadeia;
            }
            var modais = raiz.Navigation.ModalStack;
            for (var pagina = modais.Count > 0 ? modais[modais.Count - 1] : raiz; pagina != null && !cadeia.Contains(pagina);)
            {
                cadeia.Add(pagina);
                if (pagina is FlyoutPage gaveta)
                {
                    pagina = gaveta.Detail;
                }
                else
                {
                    pagina = (pagina as IPageContainer<Page>)?.CurrentPage;
                }
            }
            return cadeia;
        }

        /// <summary>
        /// As the renderer does when the page on top changes: the pages that left get OnDisappearing, the
        /// ones that came are made platform-enabled (their pending alerts go out) and get OnAppearing.
        /// </summary>
        void AtualizarTopo()
        {
            if (_app == null || _descartado)
            {
                return;
            }
            for (int volta = 0; volta < 10; volta++)
            {
                var nova = Cadeia();
                if (nova.SequenceEqual(_cadeia))
                {
                    return;
                }
                var antiga = _cadeia;
                _cadeia = nova;
                foreach (var pagina in Enumerable.Reverse(antiga).Where(p => !nova.Contains(p)))
                {
                    pagina.SendDisappearing();
                }
                foreach (var pagina in nova)
                {
                    if (!pagina.IsPlatformEnabled)
                    {
                        pagina.IsPlatformEnabled = true;
                    }
                    if (!antiga.Contains(pagina))
                    {
                        pagina.SendAppearing();
                    }
                }
            }
        }

        void Escrever(string texto)
        {
            lock (_saida)
            {
                _saida.Append(texto).Append('\n');
            }
        }

        void Abrir(Uri endereco)
        {
            Escrever("Abrir: " + endereco);
        }

        void Reportar(Exception erro)
        {
            while ((erro is TargetInvocationException || erro is AggregateException) && erro.InnerException != null)
            {
                erro = erro.InnerException;
            }
            Escrever("Erro: " + erro.GetType().Name + ": " + erro.Message);
        }

        string Retirar()
        {
            lock (_saida)
            {
                var texto = _saida.ToString();
                _saida.Clear();
                return texto;
            }
        }

        public void Dispose()
        {
            if (_descartado)
            {
                return;
            }
            try
            {
                _laco.Executar(() =>
                {
                    _dialogos?.Dispose();
                    _descartado = true;
                    if (Application.Current == _app && _app != null)
                    {
                        Application.ClearCurrent();
                    }
                });
            }
            catch (Exception)
            {
            }
            _descartado = true;
            Xamarin.Essentials.Launcher.Aberto -= Abrir;
            _laco.Dispose();
            _ocioso.Dispose();
            Interlocked.CompareExchange(ref _atual, null, this);
        }
    }

    /// <summary>A command that cannot be done on this screen: its message is printed.</summary>
    sealed class ComandoInvalido : Exception
    {
        public ComandoInvalido(string mensagem) : base(mensagem)
        {
        }
    }
}
