// Stands in for the Forms renderer and the screen: instead of drawing the page on top, it reads it in
// tree order into lines of text (labels, fields, buttons, switches, field errors, and the items of lists
// and carousels through their templates) and keeps, for the commands, each element that is on screen
// with the names and texts it answers to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.XForms.ComboBox;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;

namespace TelefoneConsole
{
    /// <summary>An item of a list, carousel or combo box, as it is shown.</summary>
    sealed class ItemNaTela
    {
        public Element Lista;
        public object Valor;
        public int Indice;
        public int Grupo;
        public int IndiceNoGrupo;

        /// <summary>What the item's template made (a Cell for a ListView, a View otherwise).</summary>
        public Element Conteudo;

        /// <summary>The item's lines, for finding it by its text.</summary>
        public List<string> Linhas = new List<string>();
    }

    /// <summary>One element on screen.</summary>
    sealed class ElementoNaTela
    {
        public Element Elemento;

        /// <summary>Its names and texts (x:Name, AutomationId, placeholder, hint, text), first the x:Name.</summary>
        public List<string> Chaves = new List<string>();

        /// <summary>The list item it belongs to, or null.</summary>
        public ItemNaTela Item;

        /// <summary>Items of a list, carousel, combo box or picker.</summary>
        public List<ItemNaTela> Itens;
    }

    /// <summary>What the screen shows now.</summary>
    sealed class Leitura
    {
        public Page Pagina;
        public List<ElementoNaTela> Elementos = new List<ElementoNaTela>();
        public string Texto;
    }

    /// <summary>
    /// Unlike a screen, nothing is cut by size, position, opacity or scrolling: only IsVisible
    /// false hides an element, together with everything beneath it.
    /// </summary>
    sealed class LeitorTela
    {
        // What the item templates made, kept per list and item so that a second reading shows (and taps) the same views.
        readonly ConditionalWeakTable<Element, Dictionary<object, Element>> _conteudos = new ConditionalWeakTable<Element, Dictionary<object, Element>>();

        Leitura _leitura;
        Dictionary<Element, string> _nomes;
        List<(string Recuo, string Texto)> _linhas;

        public Leitura Ler(Page pagina, IReadOnlyList<Dialogo> dialogos)
        {
            _leitura = new Leitura { Pagina = pagina };
            _linhas = new List<(string, string)>();
            _nomes = new Dictionary<Element, string>();
            if (pagina == null)
            {
                _linhas.Add(("", "=== (nenhuma página) ==="));
            }
            else
            {
                foreach (var p in Ancestrais(pagina).OfType<Page>())
                {
                    RegistrarNomes(p);
                }
                var tipo = pagina.GetType().Name;
                _linhas.Add(("", string.IsNullOrWhiteSpace(pagina.Title) ? "=== " + tipo + " ===" : "=== " + pagina.Title + " (" + tipo + ") ==="));
                // Primary and secondary toolbar items are printed alike, though Android puts the
                // secondary ones in the overflow menu.
                foreach (var ferramenta in pagina.ToolbarItems)
                {
                    Registrar(ferramenta, null, ferramenta.Text);
                    _linhas.Add(("", "[" + ferramenta.Text + "]"));
                }
                foreach (var filho in pagina.LogicalChildren)
                {
                    Visitar(filho, "", null);
                }
            }
            // Open dialogs are printed after the page, and the page under them is still read in
            // full.
            foreach (var dialogo in dialogos)
            {
                _linhas.Add(("", dialogo.ToString()));
            }
            var texto = new StringBuilder();
            foreach (var linha in _linhas)
            {
                texto.Append(linha.Recuo).Append(linha.Texto).Append('\n');
            }
            _leitura.Texto = texto.ToString();
            return _leitura;
        }

        /// <summary>The x:Name fields of a page (XAML keeps each named element in a field of the page).</summary>
        void RegistrarNomes(Page pagina)
        {
            for (var tipo = pagina.GetType(); tipo != null && tipo.Assembly != typeof(Page).Assembly; tipo = tipo.BaseType)
            {
                foreach (var campo in tipo.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Element).IsAssignableFrom(campo.FieldType) && campo.GetValue(pagina) is Element elemento && !_nomes.ContainsKey(elemento))
                    {
                        _nomes[elemento] = campo.Name.StartsWith("<") ? null : campo.Name;
                    }
                }
            }
        }

        static IEnumerable<Element> Ancestrais(Element elemento)
        {
            for (var e = elemento; e != null; e = e.Parent)
            {
                yield return e;
            }
        }

        /// <summary>The element's x:Name, else its StyleId, else its AutomationId.</summary>
        public string Nome(Element elemento)
        {
            if (_nomes != null && _nomes.TryGetValue(elemento, out var nome) && nome != null)
            {
                return nome;
            }
            if (!string.IsNullOrEmpty(elemento.StyleId))
            {
                return elemento.StyleId;
            }
            return string.IsNullOrEmpty(elemento.AutomationId) ? null : elemento.AutomationId;
        }

        ElementoNaTela Registrar(Element elemento, ItemNaTela item, params string[] chaves)
        {
            var no = new ElementoNaTela { Elemento = elemento, Item = item };
            var nome = Nome(elemento);
            if (nome != null)
            {
                no.Chaves.Add(nome);
            }
            if (!string.IsNullOrEmpty(elemento.StyleId))
            {
                no.Chaves.Add(elemento.StyleId);
            }
            if (!string.IsNullOrEmpty(elemento.AutomationId))
            {
                no.Chaves.Add(elemento.AutomationId);
            }
            no.Chaves.AddRange(chaves.Where(c => !string.IsNullOrWhiteSpace(c)));
            no.Chaves = no.Chaves.Distinct().ToList();
            _leitura.Elementos.Add(no);
            return no;
        }

        void Linha(string recuo, string texto, ItemNaTela item)
        {
            _linhas.Add((recuo, texto));
            item?.Linhas.Add(Texto.Normalizar(texto));
        }

        void Visitar(Element elemento, string recuo, ItemNaTela item)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            switch (elemento)
            {
                case Label label:
                {
                    // The whole text is printed: MaxLines, LineBreakMode truncation, font and
                    // colours are ignored.
                    var texto = Texto.Normalizar(TextoDoLabel(label));
                    Registrar(label, item, texto);
                    if (texto.Length > 0)
                    {
                        Linha(recuo, texto, item);
                    }
                    return;
                }
                case InputView entrada when entrada is Entry || entrada is Editor || entrada is SearchBar:
                {
                    var nome = Nome(entrada);
                    var dica = (entrada as Entry)?.Placeholder ?? (entrada as Editor)?.Placeholder ?? (entrada as SearchBar)?.Placeholder;
                    var rotulo = (entrada.Parent as SfTextInputLayout)?.Hint;
                    Registrar(entrada, item, dica, rotulo);
                    var descricao = new[] { dica, rotulo }.FirstOrDefault(d => !string.IsNullOrWhiteSpace(d) && d != nome);
                    var titulo = nome ?? descricao ?? "Campo";
                    if (nome != null && descricao != null)
                    {
                        titulo += " (" + descricao + ")";
                    }
                    var valor = entrada.Text ?? "";
                    if (entrada is Entry senha && senha.IsPassword)
                    {
                        valor = new string('•', valor.Length);
                    }
                    Linha(recuo, titulo + ": «" + valor + "»" + (entrada.IsEnabled && !entrada.IsReadOnly ? "" : " (desativado)"), item);
                    return;
                }
                case Button botao:
                    Registrar(botao, item, Texto.Normalizar(botao.Text));
                    Linha(recuo, "[" + Texto.Normalizar(botao.Text) + "]" + (botao.IsEnabled ? "" : " (desativado)"), item);
                    return;
                case ImageButton botaoImagem:
                {
                    var nome = Nome(botaoImagem) ?? NomeDaImagem(botaoImagem.Source) ?? "botão";
                    Registrar(botaoImagem, item, NomeDaImagem(botaoImagem.Source));
                    Linha(recuo, "[" + nome + "]" + (botaoImagem.IsEnabled ? "" : " (desativado)"), item);
                    return;
                }
                case Switch chave:
                {
                    var vizinho = TextoVizinho(chave);
                    Registrar(chave, item, vizinho);
                    Linha(recuo, (Nome(chave) ?? vizinho ?? "Switch") + ": " + (chave.IsToggled ? "ligado" : "desligado"), item);
                    return;
                }
                case CheckBox marca:
                {
                    var vizinho = TextoVizinho(marca);
                    Registrar(marca, item, vizinho);
                    Linha(recuo, (Nome(marca) ?? vizinho ?? "CheckBox") + ": " + (marca.IsChecked ? "marcado" : "desmarcado"), item);
                    return;
                }
                case SfTextInputLayout campo:
                    Registrar(campo, item, campo.Hint);
                    if (campo.Content != null)
                    {
                        Visitar(campo.Content, recuo, item);
                    }
                    if (campo.HasError && !string.IsNullOrWhiteSpace(campo.ErrorText))
                    {
                        Linha(recuo, "  ! " + Texto.Normalizar(campo.ErrorText), item);
                    }
                    return;
                case SfComboBox combo:
                    VisitarCombo(combo, recuo, item);
                    return;
                case Picker seletor:
                    VisitarSeletor(seletor, recuo, item);
                    return;
                case SfBusyIndicator ocupado:
                    Registrar(ocupado, item);
                    if (ocupado.IsBusy)
                    {
                        Linha(recuo, "(carregando…)", item);
                    }
                    return;
                case ActivityIndicator atividade:
                    Registrar(atividade, item);
                    if (atividade.IsRunning)
                    {
                        Linha(recuo, "(carregando…)", item);
                    }
                    return;
                case ListView lista:
                    VisitarListView(lista, recuo, item);
                    return;
                case ItemsView itens:
                    VisitarItemsView(itens, recuo, item);
                    return;
            }
            // A view of none of the kinds above gets a line of its own only if it has a tap
            // recognizer, so an Image without one prints nothing, though the screen shows it.
            if (elemento is View vista && Tocavel(vista))
            {
                var fonte = NomeDaImagem((vista as Image)?.Source);
                Registrar(vista, item, fonte);
                Linha(recuo, "<" + (Nome(vista) ?? fonte ?? vista.GetType().Name) + ">", item);
            }
            else
            {
                Registrar(elemento, item);
            }
            foreach (var filho in Filhos(elemento))
            {
                Visitar(filho, recuo, item);
            }
        }

        static IEnumerable<Element> Filhos(Element elemento)
        {
            return elemento.LogicalChildren.ToList();
        }

        static bool Tocavel(View vista)
        {
            return vista.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
        }

        static string TextoDoLabel(Label label)
        {
            if (label.FormattedText != null && label.FormattedText.Spans.Count > 0)
            {
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            }
            return label.Text;
        }

        static string NomeDaImagem(ImageSource fonte)
        {
            switch (fonte)
            {
                case FileImageSource arquivo:
                    return arquivo.File;
                case UriImageSource endereco:
                    return endereco.Uri?.ToString();
                default:
                    return null;
            }
        }

        /// <summary>The text of a label beside the view (same parent, and same row of a Grid).</summary>
        static string TextoVizinho(View vista)
        {
            if (!(vista.Parent is Layout<View> pai))
            {
                return null;
            }
            var linha = Grid.GetRow(vista);
            var label = pai.Children.OfType<Label>().FirstOrDefault(l => l.IsVisible && (!(pai is Grid) || Grid.GetRow(l) == linha));
            var texto = label == null ? null : Texto.Normalizar(TextoDoLabel(label));
            return string.IsNullOrEmpty(texto) ? null : texto;
        }

        /// <summary>The text shown for an item of a combo box: its DisplayMemberPath property, or the item itself.</summary>
        static string TextoDoItem(object valor, string caminho)
        {
            if (valor == null)
            {
                return "";
            }
            if (!string.IsNullOrEmpty(caminho))
            {
                var propriedade = valor.GetType().GetProperty(caminho);
                if (propriedade != null)
                {
                    return Convert.ToString(propriedade.GetValue(valor)) ?? "";
                }
            }
            return valor.ToString();
        }

        void VisitarCombo(SfComboBox combo, string recuo, ItemNaTela item)
        {
            var no = Registrar(combo, item, (combo.Parent as SfTextInputLayout)?.Hint);
            no.Itens = new List<ItemNaTela>();
            int indice = 0;
            foreach (var valor in (combo.DataSource ?? new object[0]).Cast<object>().ToList())
            {
                var itemCombo = new ItemNaTela { Lista = combo, Valor = valor, Indice = indice++ };
                itemCombo.Linhas.Add(Texto.Normalizar(TextoDoItem(valor, combo.DisplayMemberPath)));
                no.Itens.Add(itemCombo);
            }
            var escolhido = combo.SelectedItem == null ? "" : TextoDoItem(combo.SelectedItem, combo.DisplayMemberPath);
            Linha(recuo, (Nome(combo) ?? "Combo") + ": «" + escolhido + "» (" + no.Itens.Count + " opções)", item);
        }

        void VisitarSeletor(Picker seletor, string recuo, ItemNaTela item)
        {
            var no = Registrar(seletor, item, seletor.Title);
            no.Itens = seletor.Items.Select((texto, i) => new ItemNaTela { Lista = seletor, Valor = texto, Indice = i, Linhas = { Texto.Normalizar(texto) } }).ToList();
            var escolhido = seletor.SelectedIndex >= 0 && seletor.SelectedIndex < seletor.Items.Count ? seletor.Items[seletor.SelectedIndex] : "";
            Linha(recuo, (Nome(seletor) ?? seletor.Title ?? "Seletor") + ": «" + escolhido + "» (" + no.Itens.Count + " opções)", item);
        }

        void VisitarListView(ListView lista, string recuo, ItemNaTela item)
        {
            var no = Registrar(lista, item);
            no.Itens = new List<ItemNaTela>();
            var nome = Nome(lista) ?? "Lista";
            VisitarCabecalho(lista.Header, lista.HeaderTemplate, lista, recuo, item);
            var fonte = Enumerar(lista.ItemsSource);
            if (fonte.Count == 0)
            {
                Linha(recuo, nome + ": (vazia)", item);
            }
            else
            {
                Linha(recuo, nome + ":", item);
                int indice = 0;
                // All items are read, where the screen shows only the rows that fit and scrolls to
                // the rest.
                for (int g = 0; g < fonte.Count; g++)
                {
                    var membros = lista.IsGroupingEnabled ? Enumerar(fonte[g] as IEnumerable) : new List<object> { fonte[g] };
                    if (lista.IsGroupingEnabled)
                    {
                        // Group headers are printed from the group's ToString, and
                        // GroupHeaderTemplate and GroupDisplayBinding are not used.
                        Linha(recuo + "  ", "— " + Texto.Normalizar(fonte[g]?.ToString()), item);
                    }
                    for (int i = 0; i < membros.Count; i++)
                    {
                        var itemLista = new ItemNaTela
                        {
                            Lista = lista,
                            Valor = membros[i],
                            Indice = indice++,
                            Grupo = lista.IsGroupingEnabled ? g : 0,
                            IndiceNoGrupo = lista.IsGroupingEnabled ? i : g,
                        };
                        no.Itens.Add(itemLista);
                        VisitarItem(itemLista, lista.ItemTemplate, recuo + "  ");
                    }
                }
            }
            VisitarCabecalho(lista.Footer, lista.FooterTemplate, lista, recuo, item);
        }

        void VisitarItemsView(ItemsView itens, string recuo, ItemNaTela item)
        {
            var no = Registrar(itens, item);
            no.Itens = new List<ItemNaTela>();
            // A CarouselView is printed here as a full list, where the phone shows it one item at
            // a time.
            var nome = Nome(itens) ?? (itens is CarouselView ? "Carrossel" : "Lista");
            var estruturada = itens as StructuredItemsView;
            VisitarCabecalho(estruturada?.Header, estruturada?.HeaderTemplate, itens, recuo, item);
            var fonte = Enumerar(itens.ItemsSource);
            var agrupada = (itens as GroupableItemsView)?.IsGrouped == true;
            if (fonte.Count == 0)
            {
                if (itens.EmptyView is View vazia)
                {
                    Linha(recuo, nome + ":", item);
                    Visitar(vazia, recuo + "  ", item);
                }
                else if (itens.EmptyView != null)
                {
                    // A non-View EmptyView is printed by its ToString, and EmptyViewTemplate,
                    // which a CollectionView would apply to it, is not used.
                    Linha(recuo, nome + ": " + Texto.Normalizar(itens.EmptyView.ToString()), item);
                }
                else
                {
                    Linha(recuo, nome + ": (vazia)", item);
                }
            }
            else
            {
                Linha(recuo, nome + ":", item);
                int indice = 0;
                for (int g = 0; g < fonte.Count; g++)
                {
                    var membros = agrupada ? Enumerar(fonte[g] as IEnumerable) : new List<object> { fonte[g] };
                    if (agrupada)
                    {
                        // GroupHeaderTemplate and GroupFooterTemplate are not used, so each group
                        // is headed by its ToString.
                        Linha(recuo + "  ", "— " + Texto.Normalizar(fonte[g]?.ToString()), item);
                    }
                    foreach (var membro in membros)
                    {
                        var itemLista = new ItemNaTela { Lista = itens, Valor = membro, Indice = indice++ };
                        no.Itens.Add(itemLista);
                        VisitarItem(itemLista, itens.ItemTemplate, recuo + "  ");
                    }
                }
            }
            VisitarCabecalho(estruturada?.Footer, estruturada?.FooterTemplate, itens, recuo, item);
        }

        void VisitarCabecalho(object cabecalho, DataTemplate modelo, Element lista, string recuo, ItemNaTela item)
        {
            if (cabecalho == null)
            {
                return;
            }
            if (cabecalho is View vista)
            {
                if (vista.Parent == null)
                {
                    vista.Parent = lista;
                }
                Visitar(vista, recuo, item);
            }
            else if (modelo != null)
            {
                if (Criar(lista, cabecalho, modelo) is Element conteudo)
                {
                    Visitar(conteudo is ViewCell celula ? celula.View : conteudo, recuo, item);
                }
            }
            else
            {
                Linha(recuo, Texto.Normalizar(cabecalho.ToString()), item);
            }
        }

        static List<object> Enumerar(IEnumerable fonte)
        {
            if (fonte == null)
            {
                return new List<object>();
            }
            // A collection that changes while it is read (from a background thread) is read again.
            for (int tentativa = 0; ; tentativa++)
            {
                try
                {
                    return fonte.Cast<object>().ToList();
                }
                catch (InvalidOperationException) when (tentativa < 3)
                {
                }
            }
        }

        /// <summary>Prints one item through the template, with its number before its first line.</summary>
        void VisitarItem(ItemNaTela itemLista, DataTemplate modelo, string recuo)
        {
            var numero = (itemLista.Indice + 1) + ". ";
            var recuoConteudo = recuo + new string(' ', numero.Length);
            int primeira = _linhas.Count;
            Element conteudo = null;
            try
            {
                conteudo = modelo == null ? null : Criar(itemLista.Lista, itemLista.Valor, modelo);
            }
            catch (Exception ex)
            {
                Linha(recuoConteudo, "(o modelo do item falhou: " + ex.GetType().Name + ": " + ex.Message + ")", itemLista);
            }
            itemLista.Conteudo = conteudo;
            if (conteudo != null)
            {
                Registrar(conteudo, itemLista).Chaves.Clear();
            }
            switch (conteudo)
            {
                case ViewCell celula:
                    if (celula.View != null)
                    {
                        Visitar(celula.View, recuoConteudo, itemLista);
                    }
                    break;
                case TextCell celulaTexto:
                    Linha(recuoConteudo, Texto.Normalizar(celulaTexto.Text), itemLista);
                    if (!string.IsNullOrWhiteSpace(celulaTexto.Detail))
                    {
                        Linha(recuoConteudo, Texto.Normalizar(celulaTexto.Detail), itemLista);
                    }
                    break;
                case SwitchCell celulaChave:
                    Linha(recuoConteudo, Texto.Normalizar(celulaChave.Text) + ": " + (celulaChave.On ? "ligado" : "desligado"), itemLista);
                    break;
                case EntryCell celulaEntrada:
                    Linha(recuoConteudo, Texto.Normalizar(celulaEntrada.Label) + ": «" + celulaEntrada.Text + "»", itemLista);
                    break;
                case View vista:
                    Visitar(vista, recuoConteudo, itemLista);
                    break;
                default:
                    Linha(recuoConteudo, Texto.Normalizar(itemLista.Valor?.ToString()), itemLista);
                    break;
            }
            if (_linhas.Count == primeira)
            {
                Linha(recuoConteudo, "(item)", itemLista);
            }
            _linhas[primeira] = (recuo + numero, _linhas[primeira].Texto);
        }

        /// <summary>
        /// The template's content for the item, made once per list and item, with the item as its
        /// BindingContext and the list as its parent (as the renderer's cells have).
        /// </summary>
        Element Criar(Element lista, object valor, DataTemplate modelo)
        {
            if (valor == null)
            {
                return null;
            }
            // Contents are kept per list and item and reused while the item keeps its
            // BindingContext, and are never moved to another item, as a ListView with
            // RecycleElement moves its cells.
            var mapa = _conteudos.GetOrCreateValue(lista);
            if (modelo is DataTemplateSelector seletor)
            {
                modelo = seletor.SelectTemplate(valor, lista);
            }
            if (mapa.TryGetValue(valor, out var existente) && existente.BindingContext == valor)
            {
                return existente;
            }
            if (!(modelo?.CreateContent() is Element conteudo))
            {
                return null;
            }
            conteudo.BindingContext = valor;
            conteudo.Parent = lista;
            mapa[valor] = conteudo;
            return conteudo;
        }
    }
}
