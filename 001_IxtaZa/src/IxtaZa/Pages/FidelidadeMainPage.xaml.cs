/*
 * Drives the main loyalty screen. Five tab selectors switch which of five panels is visible. The
 * promotion, cashback, unit and notification lists get item templates built in code, and menu taps
 * open history, settings or profile editing, or log out. The constructor must run first: it builds
 * the templates, creates the AplicativoFidelidadeViewModel that serves as BindingContext, and
 * wires the tab and menu taps. Later handlers read colours and busy state from that shared
 * _viewModel. Navigation to other pages is modal inside a coloured NavigationPage on Android and
 * uses PushAsync elsewhere, while tabs 2 and 5 feed a stored access counter that can trigger a
 * rating prompt.
 */
using SoldaDor.Funcoes;
using IxtaZa.Entidades;
using IxtaZa.Negocio;
using ImageCircle.Forms.Plugin.Abstractions;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Plugin.FacebookClient;
using Plugin.GoogleClient;
using Plugin.StoreReview;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    /// <summary>
    /// Página responsável pela apresentação dos dados na tela principal da aplicação.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FidelidadeMainPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and also used as BindingContext. The handlers below all
        /// read colours (Cor1, Cor2, Cor4), IsBusy, notification state and the refresh method from
        /// this one instance.
        /// </summary>
        AplicativoFidelidadeViewModel _viewModel;
        public FidelidadeMainPage()
        {
            InitializeComponent();
            // Tints the platform status bar through the IDevice service with the configured Cor3
            // hex value. App.ConfiguracoesAppFidelidade is dereferenced here, so it must already
            // be loaded when this page is constructed.
            DependencyService.Get<IDevice>().AlterarStatusBar(Color.FromHex(App.ConfiguracoesAppFidelidade.Cor3));

            // Promotion cards come from CriarTemplatePromocao. Each template factory runs once per
            // realized row, so every row gets its own view tree.
            ItemsListView.ItemTemplate = CriarTemplatePromocao();
            // Cashback row: a tinted image on the left and a text column on the right. The column
            // holds Situacao, Codigo, the issue and expiry dates and Valor, all bound to the
            // cashback item. If the item lacks one of these properties, that part shows its
            // default value.
            ItemsListViewCashBack.ItemTemplate = new DataTemplate(() =>
            {
                Plugin.CrossPlatformTintedImage.Abstractions.TintedImage imagem = new Plugin.CrossPlatformTintedImage.Abstractions.TintedImage();
                imagem.Style = BuscarEstilo("imageMediaStyle");
                imagem.SetBinding(Image.SourceProperty, "Imagem");
                imagem.Margin = new Thickness(30);
                imagem.HorizontalOptions = LayoutOptions.Start;
                imagem.VerticalOptions = LayoutOptions.FillAndExpand;
                // TintColor follows the item's Cor1, so the icon matches the row's text colour.
                imagem.SetBinding(Plugin.CrossPlatformTintedImage.Abstractions.TintedImage.TintColorProperty, new Binding("Cor1"));
                StackLayout stackTexto = new StackLayout();
                stackTexto.VerticalOptions = LayoutOptions.FillAndExpand;
                stackTexto.HorizontalOptions = LayoutOptions.FillAndExpand;
                stackTexto.Padding = 20;
                Label situacao = new Label();
                situacao.SetBinding(Label.TextProperty, new Binding("Situacao"));
                situacao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                situacao.Style = BuscarEstilo("labelPequenoStyle");
                situacao.LineBreakMode = LineBreakMode.WordWrap;
                situacao.HorizontalOptions = LayoutOptions.FillAndExpand;
                // Situacao is the only bold line of the top pair and acts as the row's heading.
                situacao.FontAttributes = FontAttributes.Bold;
                Label codigo = new Label();
                codigo.SetBinding(Label.TextProperty, new Binding("Codigo"));
                codigo.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                codigo.Style = BuscarEstilo("labelPequenoStyle");
                codigo.LineBreakMode = LineBreakMode.WordWrap;
                codigo.HorizontalOptions = LayoutOptions.FillAndExpand;
                stackTexto.Children.Add(situacao);
                stackTexto.Children.Add(codigo);
                // Emission and validity are each a horizontal pair: a fixed bold caption and a
                // bound value, with the date placed beside its caption.
                StackLayout stackTextoEmissao = new StackLayout() { Orientation = StackOrientation.Horizontal };
                Label textoEmissao = new Label() { Text = "Gerado em:" };
                textoEmissao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                textoEmissao.Style = BuscarEstilo("labelPequenoStyle");
                textoEmissao.LineBreakMode = LineBreakMode.WordWrap;
                textoEmissao.FontAttributes = FontAttributes.Bold;
                textoEmissao.HorizontalOptions = LayoutOptions.Start;
                Label valorEmissao = new Label() { };
                valorEmissao.SetBinding(Label.TextProperty, new Binding("Emissao"));
                valorEmissao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                valorEmissao.Style = BuscarEstilo("labelPequenoStyle");
                valorEmissao.LineBreakMode = LineBreakMode.WordWrap;
                valorEmissao.HorizontalOptions = LayoutOptions.Start;
                stackTextoEmissao.Children.Add(textoEmissao);
                stackTextoEmissao.Children.Add(valorEmissao);
                StackLayout stackTextoValidade = new StackLayout() { Orientation = StackOrientation.Horizontal };
                Label textoValidade = new Label() { Text = "Válido até: " };
                textoValidade.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                textoValidade.Style = BuscarEstilo("labelPequenoStyle");
                textoValidade.LineBreakMode = LineBreakMode.WordWrap;
                textoValidade.FontAttributes = FontAttributes.Bold;
                textoValidade.HorizontalOptions = LayoutOptions.Start;
                Label valorValidade = new Label() { };
                valorValidade.SetBinding(Label.TextProperty, new Binding("Validade"));
                valorValidade.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                valorValidade.Style = BuscarEstilo("labelPequenoStyle");
                valorValidade.LineBreakMode = LineBreakMode.WordWrap;
                valorValidade.HorizontalOptions = LayoutOptions.Start;
                stackTextoValidade.Children.Add(textoValidade);
                stackTextoValidade.Children.Add(valorValidade);
                stackTexto.Children.Add(stackTextoEmissao);
                stackTexto.Children.Add(stackTextoValidade);
                Label valor = new Label();
                valor.SetBinding(Label.TextProperty, new Binding("Valor"));
                // Valor alone uses Cor3 and the medium style, which sets the amount apart from the
                // Cor1 details above it.
                valor.SetBinding(Label.TextColorProperty, new Binding("Cor3"));
                valor.HorizontalOptions = LayoutOptions.StartAndExpand;
                valor.FontAttributes = FontAttributes.Bold;
                valor.Style = BuscarEstilo("labelMedioStyle");
                stackTexto.Children.Add(valor);
                // The outer horizontal row places the image and the text column side by side, and
                // is wrapped in a ViewCell for the list.
                StackLayout stack = new StackLayout() { Orientation = StackOrientation.Horizontal };
                stack.Children.Add(imagem);
                stack.Children.Add(stackTexto);
                return new ViewCell { View = stack };
            });
            // CriarTemplateUnidade matches Func<object>, so the DataTemplate calls it once for
            // each unit row.
            ItemsListViewUnidades.ItemTemplate = new DataTemplate(CriarTemplateUnidade);
            // The notification template receives the notifications list and this page as parent
            // values, so its StaticResource lookups can climb past the row to the page's
            // Resources. One TemplateNotificacao instance is shared by all rows, but
            // LoadDataTemplate builds a fresh tree for each row.
            ItemsListViewNotificacoes.ItemTemplate = new DataTemplate(new TemplateNotificacao { parentValues = new object[] { ItemsListViewNotificacoes, this }, root = this }.LoadDataTemplate);

            // The view model receives this page, and the same instance becomes BindingContext, so
            // XAML bindings and the code handlers share one state.
            BindingContext = _viewModel = new AplicativoFidelidadeViewModel(this);
            // Adding Event handler with Selection1 
            Selecao1.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(1)));
            // Selecionar(2) returns a closure holding 2, so tapping Selecao2 calls
            // SelecionarEtapa(2). Each tab gets its own captured index.
            Selecao2.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(2)));
            Selecao3.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(3)));
            Selecao4.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(4)));
            Selecao5.GestureRecognizers.Add(new TapGestureRecognizer(Selecionar(5)));

            // Menu taps use Command wrappers around parameterless handlers, with a separate
            // recognizer for each element.
            var historicoAbastecidasClick = new TapGestureRecognizer() { Command = new Command(() => HistoricoAbastecidasClick()) };
            HistoricoAbastecidas.GestureRecognizers.Add(historicoAbastecidasClick);

            var configuracoesClick = new TapGestureRecognizer() { Command = new Command(() => ConfiguracoesClick()) };
            Configuracoes.GestureRecognizers.Add(configuracoesClick);

            var alterarDadosCadastraisClick = new TapGestureRecognizer() { Command = new Command(() => AlterarDadosCadastraisClick()) };
            AlterarDadosCadastrais.GestureRecognizers.Add(alterarDadosCadastraisClick);

            // Sair runs the full sign-out sequence in SairClick, not just navigation.
            var sairClick = new TapGestureRecognizer() { Command = new Command(() => SairClick()) };
            Sair.GestureRecognizers.Add(sairClick);

            // Only the first marker is coloured at start, matching tab 1 as the initial selection.
            // For indexes 1 to 5, SelecionarEtapa keeps exactly one marker coloured afterwards.
            MarcadorSelecao1.Color = _viewModel.Cor4;
            // Hides the navigation bar of the hosting NavigationPage; the page supplies its own
            // tab selectors instead.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void ConfiguracoesClick()
        {
            // Settings open directly, with no connectivity check, unlike profile editing.
            ConfiguracaoSelecionado();
        }

        /// <summary>
        /// Logout order matters: clear stored login, sign out of the Google client, reload
        /// App.ConfiguracaoLogin, sign out of the Facebook client, then show the login page.
        /// </summary>
        private void SairClick()
        {
            //===================GOOGLE=================================
            SqLiteNegocio.RemoverDadosLogin();
            // Each social client is signed out only when its Current instance is non-null; a null
            // instance skips just that provider, and the rest of the sequence still runs.
            if (CrossGoogleClient.Current != null)
            {
                CrossGoogleClient.Current.Logout();
            }
            // Reloaded after RemoverDadosLogin, so later readers of App.ConfiguracaoLogin, such as
            // AvaliarApp, see the record as it stands after the removal.
            App.ConfiguracaoLogin = SqLiteNegocio.CarregarConfiguracaoLogin();

            //====================FACEBOOK===================================
            if (CrossFacebookClient.Current != null)
            {
                CrossFacebookClient.Current.Logout();
            }
            // LogoffSelecionado calls RemoverDadosLogin again before pushing the login page.
            LogoffSelecionado();
        }

        protected override async void OnAppearing()
        {
            // Sizes the promotions list to the screen height divided by 1.4 every time the page
            // appears. For example, a screen height of 800 gives about 571.4.
            ItemsListView.HeightRequest = App.ScreenHeight / 1.4;
            base.OnAppearing();
        }

        private async void AlterarDadosCadastraisClick()
        {
            // Asks ProxyAppFidelidade whether the device is online before opening profile editing.
            if (!await new ProxyAppFidelidade().Online())
            {
                // DisplayAlert returns true for the accept button "Refazer", so choosing it
                // retries, and "Cancelar" ends the handler here.
                if (!await DisplayAlert("Atenção", "Sem conexão com a internet!\nConecte e tente novamente!", "Refazer", "Cancelar"))
                {
                    return;
                }
                // The retry starts a fresh call that is not awaited; it checks connectivity again
                // and can show the alert again. The return stops this call from also opening the
                // page.
                AlterarDadosCadastraisClick();
                return;
            }
            AlterarDadosSelecionado();
        }

        private void HistoricoAbastecidasClick()
        {
            // Thin wrapper that gives the tap Command a parameterless target.
            HistoricoAbastecidasSelecionado();
        }

        private Action<View, object> Selecionar(int i)
        {
            // The parameter i is copied into each returned closure, so the five calls in the
            // constructor give five independent indexes.
            return (view, o) => { SelecionarEtapa(i); };
        }

        private void SelecionarEtapa(int i)
        {
            // Clears all five markers first, then colours only the chosen one. An index outside 1
            // to 5 leaves every marker transparent and the panels unchanged.
            MarcadorSelecao1.Color = MarcadorSelecao2.Color = MarcadorSelecao3.Color = MarcadorSelecao4.Color = MarcadorSelecao5.Color = Color.Transparent;

            // Each branch shows one panel and hides the other four, so exactly one of PanelEtapa1
            // to PanelEtapa5 is visible after a valid index.
            if (i == 1)
            {
                MarcadorSelecao1.Color = _viewModel.Cor4;
                PanelEtapa1.IsVisible = true;
                PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 2)
            {
                MarcadorSelecao2.Color = _viewModel.Cor4;
                PanelEtapa2.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
                // Opening tab 2 counts as an access for the rating prompt.
                AvaliarApp();
            }
            else if (i == 3)
            {
                MarcadorSelecao3.Color = _viewModel.Cor4;
                PanelEtapa3.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa4.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 4)
            {
                MarcadorSelecao4.Color = _viewModel.Cor4;
                PanelEtapa4.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa5.IsVisible = false;
            }
            else if (i == 5)
            {
                MarcadorSelecao5.Color = _viewModel.Cor4;
                PanelEtapa5.IsVisible = true;
                PanelEtapa1.IsVisible = PanelEtapa2.IsVisible = PanelEtapa3.IsVisible = PanelEtapa4.IsVisible = false;

                //====================MARCAR NOTIFICAÇÕES COMO LIDAS=================
                SqLiteNegocio.AlterarUltimaHoraLidoNotificacao();
                // The read time is stored first and then the view model's unread flag is cleared,
                // so the in-memory flag agrees with the stored time.
                _viewModel.PossuiNovasNotificacoes = false;
                // Assigns Notificacoes to itself, passing the same collection through the view
                // model's setter after the unread flag has changed.
                _viewModel.Notificacoes = _viewModel.Notificacoes;
                // Tab 5 also counts toward the rating prompt, just as tab 2 does.
                AvaliarApp();
            }
        }

        /// <summary>
        /// Calls AtualizarNumeroAcessosAsNotificacoes(true) on every call, then reads the counter
        /// from App.ConfiguracaoLogin to decide whether to ask for a store rating.
        /// </summary>
        private async void AvaliarApp()
        {
            // Any exception from the SQLite update, the alert or the store launch is caught here.
            // Because this is async void, an escaping exception would not reach the tab-switch
            // caller.
            try
            {
                SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(true);
                // The prompt fires only for a positive multiple of 6. For example, 6 and 12 pass,
                // 0 fails the first test and 7 fails the second.
                if (App.ConfiguracaoLogin.NumeroAcessoNotificacoes > 0 && App.ConfiguracaoLogin.NumeroAcessoNotificacoes % 6 == 0)
                {
                    if (await DisplayAlert("Gostando do Dravonex 360?", "Aproveite para avaliar o app na loja.", "Avaliar agora!", "Voltar"))
                    {
                        // Picks the store identifier by platform: one value on Android and the
                        // other on every other platform.
                        var idAppNaLoja = Device.RuntimePlatform == Device.Android ? "com.example.app" : "APP_STORE_ID";
                        CrossStoreReview.Current.OpenStoreReviewPage(idAppNaLoja);
                        // Called with false only after the user has chosen to rate, as opposed to
                        // the true call made on every access.
                        SqLiteNegocio.AtualizarNumeroAcessosAsNotificacoes(false);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true tells Xamarin.Forms the back press was handled, so the hardware back
            // button never pops or closes this page.
            return true;
        }

        private void RefreshView_OnRefreshing(object sender, EventArgs e)
        {
            // Pull-to-refresh reloads the view model's data.
            _viewModel.AtualizarTela();
            // Only when the notifications panel is the visible one does a refresh also move the
            // stored last-read time, so the notifications just reloaded count as read.
            if (PanelEtapa5.IsVisible)
            {
                //====================MARCAR NOTIFICAÇÕES COMO LIDAS=================

                SqLiteNegocio.AlterarUltimaHoraLidoNotificacao();
            }
        }

        private void ItemsListViewCashBack_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection removes the row highlight and lets the same row be tapped
            // again. The resulting second ItemSelected event with null just clears it again.
            ItemsListViewCashBack.SelectedItem = null;
        }

        /// <summary>
        /// Offers contact actions for a tapped unit, lists only the ones its flags allow, and opens
        /// the chosen action through Launcher.
        /// </summary>
        private async void ItemsListViewUnidades_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The type pattern also rejects the null selection raised when SelectedItem is reset
            // below, so that second event does nothing.
            if (e.SelectedItem is UnidadeAppFidelidade unidade)
            {
                var email = unidade.Email;
                var telefone = unidade.Telefone;
                // The map search query is LongitudeLatitude exactly as stored on the unit.
                var localizacao = "http://www.google.com/maps/search/?api=1&query=" + unidade.LongitudeLatitude;
                // Reset before the awaited action sheet, so the row is already deselected while
                // the sheet is open.
                ItemsListViewUnidades.SelectedItem = null;

                // Buttons appear in map, e-mail, phone order and only for enabled flags. A unit
                // with all three flags false gets no sheet at all.
                List<string> buttons = new List<string>();
                if (unidade.ExibirMapa)
                {
                    buttons.Add("Ver Mapa");
                }

                if (unidade.ExibirEmail)
                {
                    buttons.Add("Enviar E-mail");
                }

                if (unidade.ExibirTelefone)
                {
                    buttons.Add("Telefone");
                }

                if (buttons.Any())
                {
                    // Returns the tapped label, or "Cancelar" for the cancel button, which matches
                    // none of the branches below.
                    var resp = await DisplayActionSheet("Contato", "Cancelar", null, buttons.ToArray());
                    if (resp == "Telefone")
                    {
                        // Builds a tel: URI from the unit's phone as stored. TryOpenAsync returns
                        // false instead of opening when no app handles the URI.
                        await Launcher.TryOpenAsync(new Uri($"tel:{telefone}"));
                    }
                    else if (resp == "Enviar E-mail")
                    {
                        // Builds a mailto: URI from the unit's e-mail address.
                        await Launcher.TryOpenAsync(new Uri($"mailto:{email}"));
                    }
                    else if (resp == "Ver Mapa")
                    {
                        await Launcher.TryOpenAsync(new Uri(localizacao));
                    }
                }
            }
        }

        public async void HistoricoAbastecidasSelecionado()
        {
            HistoricoAbastecidasPage pHistorico = new HistoricoAbastecidasPage();

            // Android gets a modal NavigationPage with a Cor1 bar and Cor2 text. Other platforms
            // push onto this page's own navigation stack, which PushAsync requires to belong to a
            // NavigationPage.
            if (Device.RuntimePlatform == Device.Android)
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
            // The IsBusy guard ignores a second tap while cities load and the page is pushed. The
            // flag is cleared only after the push completes.
            if (_viewModel.IsBusy)
                return;

            _viewModel.IsBusy = true;

            // All cities are loaded and materialized into a list on the calling thread before the
            // profile page is created.
            AlterarDadosPage pAlterarDados = new AlterarDadosPage(CidadeNegocio.CarregarTodasCidades().ToList());

            if (Device.RuntimePlatform == Device.Android)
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
            // Uses the same platform split as HistoricoAbastecidasSelecionado, opening the
            // settings page.
            ConfiguracaoPage pConfiguracao = new ConfiguracaoPage();

            if (Device.RuntimePlatform == Device.Android)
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
            // Clears the stored login data, then shows LoginPage(false) modally. The bar colours
            // come from App rather than the view model, so they don't depend on this page's state.
            SqLiteNegocio.RemoverDadosLogin();
            await Navigation.PushModalAsync(new NavigationPage(new LoginPage(false))
            {
                BarBackgroundColor = App.Cor1,
                BarTextColor = App.Cor2
            });
        }

        /// <summary>
        /// Promotion card: a Grid with one star column and one auto row, a padded strip in Cor2,
        /// and a rounded Frame in Cor1. Inside the frame sit the product image, name, a separator
        /// line, the details and the promotional price, all bound to the promotion item.
        /// </summary>
        private DataTemplate CriarTemplatePromocao()
        {
            return new DataTemplate(() =>
            {
                // The bottom margin of 30 separates consecutive cards.
                var grid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 30)
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var fundo = new StackLayout
                {
                    Padding = new Thickness(10, 5, 10, 5)
                };
                // Cor2 fills the strip around the card, the same item colour used for the card's
                // texts and lines.
                fundo.SetBinding(VisualElement.BackgroundColorProperty, "Cor2");

                var cartao = new Frame
                {
                    CornerRadius = 25,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                cartao.SetBinding(VisualElement.BackgroundColorProperty, "Cor1");

                var conteudo = new StackLayout();

                // The image frame has no shadow, pads the picture by 5 and centres it on the card.
                var molduraImagem = new Frame
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HasShadow = false,
                    Padding = new Thickness(5)
                };
                // Corner comes from the item, so each promotion sets its own image-frame rounding.
                // The border is Cor2 on a Cor1 fill, matching the card.
                molduraImagem.SetBinding(Frame.CornerRadiusProperty, "Corner");
                molduraImagem.SetBinding(Frame.BorderColorProperty, "Cor2");
                molduraImagem.SetBinding(VisualElement.BackgroundColorProperty, "Cor1");

                // CircleImage clips the picture to a circle; AspectFill fills that circle and
                // crops any overflow.
                var imagem = new CircleImage
                {
                    Aspect = Aspect.AspectFill,
                    Style = BuscarEstilo("imagePromocaoStyle")
                };
                imagem.SetBinding(Image.SourceProperty, "Imagem");
                molduraImagem.Content = imagem;
                conteudo.Children.Add(molduraImagem);

                // The product name is centred and spans the card's width, in the item's Cor2.
                var produtoLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Style = BuscarEstilo("labelMedioPequenoStyle"),
                    VerticalTextAlignment = TextAlignment.Start
                };
                produtoLabel.SetBinding(Label.TextProperty, "Produto");
                produtoLabel.SetBinding(Label.TextColorProperty, "Cor2");
                conteudo.Children.Add(produtoLabel);

                // A one-unit-high BoxView in Cor2 draws a line between the product name and the
                // details.
                var separador = new BoxView
                {
                    HeightRequest = 1
                };
                separador.SetBinding(VisualElement.BackgroundColorProperty, "Cor2");
                conteudo.Children.Add(separador);

                var detalhesProdutoLabel = new Label
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Style = BuscarEstilo("labelUltraPequenoStyle"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.End
                };
                detalhesProdutoLabel.SetBinding(Label.TextProperty, "Detalhes");
                detalhesProdutoLabel.SetBinding(Label.TextColorProperty, "Cor2");
                conteudo.Children.Add(detalhesProdutoLabel);

                // The price is bold, large and in the item's Cor4, unlike the Cor2 texts above it.
                var precoPromocionalLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    Style = BuscarEstilo("labelGrandeStyle"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.End
                };
                precoPromocionalLabel.SetBinding(Label.TextProperty, "PrecoPromocional");
                precoPromocionalLabel.SetBinding(Label.TextColorProperty, "Cor4");
                conteudo.Children.Add(precoPromocionalLabel);

                cartao.Content = conteudo;
                fundo.Children.Add(cartao);
                grid.Children.Add(fundo);

                return grid;
            });
        }

        /// <summary>
        /// Looks the key up in this page's Resources first, then in the application's, so a
        /// page-level style overrides an app-level style with the same key. Returns null when
        /// neither holds the key or the value isn't a Style; assigning that null leaves the element
        /// with its default style.
        /// </summary>
        private Style BuscarEstilo(string chave)
        {
            object valor;
            if (Resources != null && Resources.TryGetValue(chave, out valor))
                return valor as Style;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(chave, out valor))
                return valor as Style;
            return null;
        }

        /// <summary>
        /// Unit row, returned as a ViewCell: a Cor1 separator line, the company name in bold, the
        /// address lines, an e-mail block shown only when ExibirEmail is true, the phone shown only
        /// when ExibirTelefone is true, and a centred row of icons, each hidden by its own flag.
        /// </summary>
        private object CriarTemplateUnidade()
        {
            var cell = new ViewCell();

            var content = new StackLayout
            {
                Padding = new Thickness(40, 10, 40, 10)
            };

            var separatorLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Padding = new Thickness(0, 0, 0, 10)
            };
            var separator = new BoxView
            {
                HeightRequest = 1
            };
            // The separator colour follows the unit's Cor1, so it matches the texts below it.
            separator.SetBinding(BoxView.ColorProperty, "Cor1");
            separator.VerticalOptions = LayoutOptions.Center;
            separator.HorizontalOptions = LayoutOptions.FillAndExpand;
            separatorLayout.Children.Add(separator);
            content.Children.Add(separatorLayout);

            var addressLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10)
            };

            var razaoSocialLabel = new Label();
            razaoSocialLabel.SetBinding(Label.TextProperty, "RazaoSocial");
            razaoSocialLabel.Margin = new Thickness(10);
            razaoSocialLabel.SetBinding(Label.TextColorProperty, "Cor1");
            razaoSocialLabel.HorizontalTextAlignment = TextAlignment.Center;
            razaoSocialLabel.LineBreakMode = LineBreakMode.WordWrap;
            razaoSocialLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            razaoSocialLabel.FontAttributes = FontAttributes.Bold;
            // The company name shares the small label style with the other fields but is the only
            // bold one, standing out as the row's title.
            razaoSocialLabel.Style = BuscarEstilo("labelPequenoStyle");
            addressLayout.Children.Add(razaoSocialLabel);

            // Address, district, postal code and city each get an identical centred, wrapping Cor1
            // label from CreateInfoLabel.
            addressLayout.Children.Add(CreateInfoLabel("Endereco"));
            addressLayout.Children.Add(CreateInfoLabel("Bairro"));
            addressLayout.Children.Add(CreateInfoLabel("Cep"));
            addressLayout.Children.Add(CreateInfoLabel("Cidade"));
            content.Children.Add(addressLayout);

            var emailLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10)
            };
            // Binding visibility on the wrapper hides the whole e-mail block, padding included,
            // when ExibirEmail is false.
            emailLayout.SetBinding(VisualElement.IsVisibleProperty, "ExibirEmail");
            emailLayout.Children.Add(CreateInfoLabel("Email"));
            content.Children.Add(emailLayout);

            var telefoneLabel = new Label
            {
                Margin = new Thickness(10)
            };
            Grid.SetRow(telefoneLabel, 3);
            Grid.SetColumn(telefoneLabel, 1);
            telefoneLabel.SetBinding(Label.TextProperty, "Telefone");
            // The phone text is hidden by the same flag that controls the phone icon and the
            // "Telefone" option in the selection sheet.
            telefoneLabel.SetBinding(VisualElement.IsVisibleProperty, "ExibirTelefone");
            telefoneLabel.SetBinding(Label.TextColorProperty, "Cor1");
            telefoneLabel.HorizontalTextAlignment = TextAlignment.Center;
            telefoneLabel.LineBreakMode = LineBreakMode.WordWrap;
            telefoneLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            telefoneLabel.Style = BuscarEstilo("labelPequenoStyle");
            content.Children.Add(telefoneLabel);

            // The flex row centres its icons along a horizontal main axis.
            var iconsLayout = new FlexLayout
            {
                AlignItems = FlexAlignItems.Center,
                AlignContent = FlexAlignContent.Center
            };
            FlexLayout.SetAlignSelf(iconsLayout, FlexAlignSelf.Center);
            iconsLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            iconsLayout.Direction = FlexDirection.Row;
            iconsLayout.JustifyContent = FlexJustify.Center;

            // The icon order mirrors the action-sheet order in
            // ItemsListViewUnidades_OnItemSelected: map, e-mail, phone.
            iconsLayout.Children.Add(CreateIcon("ExibirMapa", "localizacao.png"));
            iconsLayout.Children.Add(CreateIcon("ExibirEmail", "email.png"));
            iconsLayout.Children.Add(CreateIcon("ExibirTelefone", "telefone.png"));
            content.Children.Add(iconsLayout);

            cell.View = content;
            return cell;
        }

        /// <summary>
        /// Shared label factory for unit text fields. The path names the bound property; for
        /// example, "Cidade" shows the item's Cidade in Cor1, centred and wrapping.
        /// </summary>
        private Label CreateInfoLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(Label.TextColorProperty, "Cor1");
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.LineBreakMode = LineBreakMode.WordWrap;
            label.HorizontalOptions = LayoutOptions.FillAndExpand;
            label.Style = BuscarEstilo("labelPequenoStyle");
            return label;
        }

        /// <summary>
        /// Builds one contact icon. visibilityPath names the boolean flag that shows it, source
        /// names the image file, and the icon is tinted with the item's Cor3.
        /// </summary>
        private TintedImage CreateIcon(string visibilityPath, string source)
        {
            var icon = new TintedImage();
            icon.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            Grid.SetRow(icon, 5);
            Grid.SetColumn(icon, 0);
            icon.Source = ImageSource.FromFile(source);
            icon.Margin = new Thickness(20, 10, 20, 10);
            icon.Style = BuscarEstilo("imagePequenoStyle");
            icon.HorizontalOptions = LayoutOptions.EndAndExpand;
            icon.VerticalOptions = LayoutOptions.Center;
            icon.SetBinding(TintedImage.TintColorProperty, "Cor3");
            return icon;
        }

        /// <summary>
        /// Resolvedor de namespaces do XAML que aceita o inicializador de coleção com que o template compilado (TemplateNotificacao) o preenche.
        /// </summary>
        private sealed class ResolvedorNamespaces : global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver, System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps its own copy of every prefix added, because a collection initializer needs the
            /// type to be IEnumerable with an accessible Add. A later Add with the same prefix
            /// overwrites that prefix's entry in the copy.
            /// </summary>
            readonly Dictionary<string, string> _namespaces = new Dictionary<string, string>();

            /// <summary>
            /// Hides the base Add so the initializer binds to this method, which forwards the pair
            /// to the resolver and records it for enumeration.
            /// </summary>
            public new void Add(string prefixo, string ns)
            {
                base.Add(prefixo, ns);
                _namespaces[prefixo] = ns;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Yields KeyValuePair<string, string> entries from the local copy only.
                return _namespaces.GetEnumerator();
            }
        }

        /// <summary>
        /// Each LoadDataTemplate call builds one notification row: a transparent ContentView padded
        /// by 10, holding a clipped Frame with corner radius 10 and a Cor1 background. The frame
        /// holds a stack with Descricao in Cor2 and a bold DataHora in Cor4.
        /// </summary>
        private sealed class TemplateNotificacao {
            /// <summary>
            /// Objects appended after the row's own elements in the chain given to each
            /// StaticResource lookup. The constructor passes the notifications list and the page,
            /// so the lookup can reach the page's Resources.
            /// </summary>
            internal object[] parentValues;
            internal FidelidadeMainPage root;
            public TemplateNotificacao() {
            }
            /// <summary>
            /// Called once per row by the DataTemplate, so every row gets its own bindings, labels,
            /// frame and name scope.
            /// </summary>
            internal object LoadDataTemplate() {
                global::Xamarin.Forms.Xaml.BindingExtension colorBinding;
                // Each element and markup extension is registered with VisualDiagnostics along
                // with its position in FidelidadeMainPage.xaml, so XAML tooling can map the
                // runtime object back to that markup.
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(colorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 490, 105);
                colorBinding.Path = "Cor1";
                global::Xamarin.Forms.Xaml.BindingExtension descriptionBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 68);
                descriptionBinding.Path = "Descricao";
                global::Xamarin.Forms.Xaml.StaticResourceExtension descriptionStyle;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionStyle = new global::Xamarin.Forms.Xaml.StaticResourceExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 98);
                descriptionStyle.Key = "labelMedioPequenoStyle";
                global::Xamarin.Forms.Xaml.BindingExtension descriptionColorBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionColorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 494, 68);
                descriptionColorBinding.Path = "Cor2";
                global::Xamarin.Forms.Label descriptionLabel;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(descriptionLabel = new global::Xamarin.Forms.Label(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 493, 62);
                global::Xamarin.Forms.Xaml.BindingExtension dateTimeBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 68);
                dateTimeBinding.Path = "DataHora";
                global::Xamarin.Forms.Xaml.StaticResourceExtension dateTimeStyle;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeStyle = new global::Xamarin.Forms.Xaml.StaticResourceExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 95);
                dateTimeStyle.Key = "labelUltraPequenoStyle";
                global::Xamarin.Forms.Xaml.BindingExtension dateTimeColorBinding;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeColorBinding = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 498, 68);
                dateTimeColorBinding.Path = "Cor4";
                global::Xamarin.Forms.Label dateTimeLabel;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dateTimeLabel = new global::Xamarin.Forms.Label(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 497, 62);
                global::Xamarin.Forms.StackLayout stackLayout;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(stackLayout = new global::Xamarin.Forms.StackLayout(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 492, 58);
                global::Xamarin.Forms.Frame frame;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(frame = new global::Xamarin.Forms.Frame(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 490, 54);
                global::Xamarin.Forms.ContentView contentView;
                global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(contentView = new global::Xamarin.Forms.ContentView(), new global::System.Uri(((string)("Pages\\FidelidadeMainPage.xaml" + ";assembly=" + "IxtaZa")), global::System.UriKind.RelativeOrAbsolute), 489, 50);
                // A new NameScope on the ContentView gives each row its own scope for named
                // elements, separate from the page's scope.
                global::Xamarin.Forms.Internals.NameScope nameScope = new global::Xamarin.Forms.Internals.NameScope();
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(contentView, nameScope);
                // The transparent outer view with padding 10 lets the list background show between
                // the cards.
                contentView.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, global::Xamarin.Forms.Color.Transparent);
                contentView.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(10));
                // IsClippedToBounds keeps the stack inside the frame's rounded corners of radius
                // 10.
                frame.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 10F);
                frame.SetValue(global::Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
                // BindingExtension.ProvideValue needs no service provider, so null is passed and a
                // plain binding to Cor1 comes back.
                global::Xamarin.Forms.BindingBase colorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(colorBinding)).ProvideValue(null);
                frame.SetBinding(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, colorBindingBase);
                stackLayout.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
                global::Xamarin.Forms.BindingBase descriptionBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(descriptionBinding)).ProvideValue(null);
                descriptionLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, descriptionBindingBase);
                global::Xamarin.Forms.Xaml.StaticResourceExtension descriptionStyleExtension = descriptionStyle;
                global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider descriptionStyleServiceProvider = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
                // Parent chain for the style lookup: the label itself, its stack, frame and
                // content view, then parentValues. StaticResource walks this chain for a resource
                // dictionary that holds the key.
                var descriptionStyleValueTargetProvider = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
                                descriptionLabel,
                                stackLayout,
                                frame,
                                contentView}.Concat(parentValues).ToArray(), global::Xamarin.Forms.VisualElement.StyleProperty, nameScope);
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), descriptionStyleValueTargetProvider);
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), descriptionStyleValueTargetProvider);
                // The type resolver receives the page's XAML prefixes through
                // ResolvedorNamespaces, plus this assembly for clr-namespace lookups.
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(new ResolvedorNamespaces() {
                                    { "", "http://xamarin.com/schemas/2014/forms" },
                                    { "x", "http://schemas.microsoft.com/winfx/2009/xaml" },
                                    { "d", "http://xamarin.com/schemas/2014/forms/design" },
                                    { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
                                    { "textInputLayout", "clr-namespace:Syncfusion.XForms.TextInputLayout;assembly=Syncfusion.Core.XForms" },
                                    { "comboBox", "clr-namespace:Syncfusion.XForms.ComboBox;assembly=Syncfusion.SfComboBox.XForms" },
                                    { "xForms", "clr-namespace:Syncfusion.SfBusyIndicator.XForms;assembly=Syncfusion.SfBusyIndicator.XForms" },
                                    { "abstractions", "clr-namespace:Plugin.CrossPlatformTintedImage.Abstractions;assembly=Plugin.CrossPlatformTintedImage.Abstractions" },
                                    { "abstractions1", "clr-namespace:ImageCircle.Forms.Plugin.Abstractions;assembly=ImageCircle.Forms.Plugin" },
                                }, typeof(global::IxtaZa.Pages.FidelidadeMainPage.TemplateNotificacao).GetTypeInfo().Assembly));
                descriptionStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(493, 98)));
                // Resolves labelMedioPequenoStyle. StaticResourceExtension throws a
                // XamlParseException when neither the chain nor the application holds the key, so
                // renaming that style breaks row creation.
                object descriptionStyleValue = ((global::Xamarin.Forms.Xaml.IMarkupExtension)(descriptionStyleExtension)).ProvideValue(descriptionStyleServiceProvider);
                // The cast requires the resource to be a Style; any other type under that key
                // throws InvalidCastException here.
                descriptionLabel.Style = (global::Xamarin.Forms.Style)descriptionStyleValue;
                global::Xamarin.Forms.BindingBase descriptionColorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(descriptionColorBinding)).ProvideValue(null);
                descriptionLabel.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, descriptionColorBindingBase);
                // WordWrap lets long descriptions make the row taller instead of being cut off.
                descriptionLabel.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
                stackLayout.Children.Add(descriptionLabel);
                global::Xamarin.Forms.BindingBase dateTimeBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(dateTimeBinding)).ProvideValue(null);
                dateTimeLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, dateTimeBindingBase);
                global::Xamarin.Forms.Xaml.StaticResourceExtension dateTimeStyleExtension = dateTimeStyle;
                global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider dateTimeStyleServiceProvider = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
                // Same chain as the description style, but headed by the date label.
                var dateTimeStyleValueTargetProvider = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] {
                                dateTimeLabel,
                                stackLayout,
                                frame,
                                contentView}.Concat(parentValues).ToArray(), global::Xamarin.Forms.VisualElement.StyleProperty, nameScope);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), dateTimeStyleValueTargetProvider);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), dateTimeStyleValueTargetProvider);
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(new ResolvedorNamespaces() {
                                    { "", "http://xamarin.com/schemas/2014/forms" },
                                    { "x", "http://schemas.microsoft.com/winfx/2009/xaml" },
                                    { "d", "http://xamarin.com/schemas/2014/forms/design" },
                                    { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
                                    { "textInputLayout", "clr-namespace:Syncfusion.XForms.TextInputLayout;assembly=Syncfusion.Core.XForms" },
                                    { "comboBox", "clr-namespace:Syncfusion.XForms.ComboBox;assembly=Syncfusion.SfComboBox.XForms" },
                                    { "xForms", "clr-namespace:Syncfusion.SfBusyIndicator.XForms;assembly=Syncfusion.SfBusyIndicator.XForms" },
                                    { "abstractions", "clr-namespace:Plugin.CrossPlatformTintedImage.Abstractions;assembly=Plugin.CrossPlatformTintedImage.Abstractions" },
                                    { "abstractions1", "clr-namespace:ImageCircle.Forms.Plugin.Abstractions;assembly=ImageCircle.Forms.Plugin" },
                                }, typeof(global::IxtaZa.Pages.FidelidadeMainPage.TemplateNotificacao).GetTypeInfo().Assembly));
                dateTimeStyleServiceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(497, 95)));
                // Resolves labelUltraPequenoStyle the same way, and fails the same way if the key
                // is missing.
                object dateTimeStyleValue = ((global::Xamarin.Forms.Xaml.IMarkupExtension)(dateTimeStyleExtension)).ProvideValue(dateTimeStyleServiceProvider);
                dateTimeLabel.Style = (global::Xamarin.Forms.Style)dateTimeStyleValue;
                global::Xamarin.Forms.BindingBase dateTimeColorBindingBase = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)(dateTimeColorBinding)).ProvideValue(null);
                dateTimeLabel.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, dateTimeColorBindingBase);
                // FontAttributesConverter turns the invariant string "Bold" into
                // FontAttributes.Bold.
                dateTimeLabel.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                dateTimeLabel.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
                stackLayout.Children.Add(dateTimeLabel);
                // The tree is assembled bottom-up: labels into the stack, the stack into the
                // frame, and the frame into the content view that is returned as the row.
                frame.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, stackLayout);
                contentView.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, frame);
                return contentView;
            }
        }
    }
}
