using Xamarin.Forms;
using System.Xml.Serialization;
using Xamarin.Essentials;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;

namespace IxtaZa.Pages
{
    public partial class FidelidadeMainPage : ContentPage
    {
        public FidelidadeMainPage()
        {
            InitializeComponent();

            listaFidelidade.ItemTemplate = new DataTemplate(() =>
            {
                Plugin.CrossPlatformTintedImage.Abstractions.TintedImage imagem = new Plugin.CrossPlatformTintedImage.Abstractions.TintedImage();
                imagem.Style = (Style)this.Resources["imageMediaStyle"];
                imagem.SetBinding(Image.SourceProperty, "Imagem");
                imagem.Margin = new Thickness(30);
                imagem.HorizontalOptions = LayoutOptions.Start;
                imagem.VerticalOptions = LayoutOptions.FillAndExpand;
                imagem.SetBinding(Plugin.CrossPlatformTintedImage.Abstractions.TintedImage.TintColorProperty, new Binding("Cor1"));
                StackLayout stackTexto = new StackLayout();
                stackTexto.VerticalOptions = LayoutOptions.FillAndExpand;
                stackTexto.HorizontalOptions = LayoutOptions.FillAndExpand;
                stackTexto.Padding = 20;
                Label situacao = new Label();
                situacao.SetBinding(Label.TextProperty, new Binding("Situacao"));
                situacao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                situacao.Style = (Style)this.Resources["labelPequenoStyle"];
                situacao.LineBreakMode = LineBreakMode.WordWrap;
                situacao.HorizontalOptions = LayoutOptions.FillAndExpand;
                situacao.FontAttributes = FontAttributes.Bold;
                Label codigo = new Label();
                codigo.SetBinding(Label.TextProperty, new Binding("Codigo"));
                codigo.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                codigo.Style = (Style)this.Resources["labelPequenoStyle"];
                codigo.LineBreakMode = LineBreakMode.WordWrap;
                codigo.HorizontalOptions = LayoutOptions.FillAndExpand;
                stackTexto.Children.Add(situacao);
                stackTexto.Children.Add(codigo);
                StackLayout stackTextoEmissao = new StackLayout() { Orientation = StackOrientation.Horizontal };
                Label textoEmissao = new Label() { Text = "Gerado em:" };
                textoEmissao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                textoEmissao.Style = (Style)this.Resources["labelPequenoStyle"];
                textoEmissao.LineBreakMode = LineBreakMode.WordWrap;
                textoEmissao.FontAttributes = FontAttributes.Bold;
                textoEmissao.HorizontalOptions = LayoutOptions.Start;
                Label valorEmissao = new Label() { };
                valorEmissao.SetBinding(Label.TextProperty, new Binding("Emissao"));
                valorEmissao.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                valorEmissao.Style = (Style)this.Resources["labelPequenoStyle"];
                valorEmissao.LineBreakMode = LineBreakMode.WordWrap;
                valorEmissao.HorizontalOptions = LayoutOptions.Start;
                stackTextoEmissao.Children.Add(textoEmissao);
                stackTextoEmissao.Children.Add(valorEmissao);
                StackLayout stackTextoValidade = new StackLayout() { Orientation = StackOrientation.Horizontal };
                Label textoValidade = new Label() { Text = "Válido até: " };
                textoValidade.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                textoValidade.Style = (Style)this.Resources["labelPequenoStyle"];
                textoValidade.LineBreakMode = LineBreakMode.WordWrap;
                textoValidade.FontAttributes = FontAttributes.Bold;
                textoValidade.HorizontalOptions = LayoutOptions.Start;
                Label valorValidade = new Label() { };
                valorValidade.SetBinding(Label.TextProperty, new Binding("Validade"));
                valorValidade.SetBinding(Label.TextColorProperty, new Binding("Cor1"));
                valorValidade.Style = (Style)this.Resources["labelPequenoStyle"];
                valorValidade.LineBreakMode = LineBreakMode.WordWrap;
                valorValidade.HorizontalOptions = LayoutOptions.Start;
                stackTextoValidade.Children.Add(textoValidade);
                stackTextoValidade.Children.Add(valorValidade);
                stackTexto.Children.Add(stackTextoEmissao);
                stackTexto.Children.Add(stackTextoValidade);
                Label valor = new Label();
                valor.SetBinding(Label.TextProperty, new Binding("Valor"));
                valor.SetBinding(Label.TextColorProperty, new Binding("Cor3"));
                valor.HorizontalOptions = LayoutOptions.StartAndExpand;
                valor.FontAttributes = FontAttributes.Bold;
                valor.Style = (Style)this.Resources["labelMedioStyle"];
                stackTexto.Children.Add(valor);
                StackLayout stack = new StackLayout() { Orientation = StackOrientation.Horizontal };
                stack.Children.Add(imagem);
                stack.Children.Add(stackTexto);
                return stack;
            });
        }
    }
}
