using IxtaZa.Models;
using IxtaZa.Services;
using IxtaZa.ViewModels;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FidelidadeMainPage : ContentPage
    {
		private DataTemplate CriarTemplatePromocao()
		{
			return new DataTemplate(() =>
			{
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
				fundo.SetBinding(VisualElement.BackgroundColorProperty, "Cor2");

				var cartao = new Frame
				{
					CornerRadius = 25,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand
				};
				cartao.SetBinding(VisualElement.BackgroundColorProperty, "Cor1");

				var conteudo = new StackLayout();

				var molduraImagem = new Frame
				{
					HorizontalOptions = LayoutOptions.Center,
					HasShadow = false,
					Padding = new Thickness(5)
				};
				molduraImagem.SetBinding(Frame.CornerRadiusProperty, "Corner");
				molduraImagem.SetBinding(Frame.BorderColorProperty, "Cor2");
				molduraImagem.SetBinding(VisualElement.BackgroundColorProperty, "Cor1");

				var imagem = new CircleImage
				{
					Aspect = Aspect.AspectFill,
					Style = BuscarEstilo("imagePromocaoStyle")
				};
				imagem.SetBinding(Image.SourceProperty, "Imagem");
				molduraImagem.Content = imagem;
				conteudo.Children.Add(molduraImagem);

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

		private Style BuscarEstilo(string chave)
		{
			object valor;
			if (Resources != null && Resources.TryGetValue(chave, out valor))
				return valor as Style;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(chave, out valor))
				return valor as Style;
			return null;
		}
	}
}
