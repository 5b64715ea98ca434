using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FidelidadeMainPage : ContentPage
    {
        public FidelidadeMainPage()
        {
            InitializeComponent();
        }

        private object LoadDataTemplate()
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
            razaoSocialLabel.Style = GetStyle("labelPequenoStyle");
            addressLayout.Children.Add(razaoSocialLabel);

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
            telefoneLabel.SetBinding(VisualElement.IsVisibleProperty, "ExibirTelefone");
            telefoneLabel.SetBinding(Label.TextColorProperty, "Cor1");
            telefoneLabel.HorizontalTextAlignment = TextAlignment.Center;
            telefoneLabel.LineBreakMode = LineBreakMode.WordWrap;
            telefoneLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            telefoneLabel.Style = GetStyle("labelPequenoStyle");
            content.Children.Add(telefoneLabel);

            var iconsLayout = new FlexLayout
            {
                AlignItems = FlexAlignItems.Center,
                AlignContent = FlexAlignContent.Center
            };
            FlexLayout.SetAlignSelf(iconsLayout, FlexAlignSelf.Center);
            iconsLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            iconsLayout.Direction = FlexDirection.Row;
            iconsLayout.JustifyContent = FlexJustify.Center;

            iconsLayout.Children.Add(CreateIcon("ExibirMapa", "localizacao.png"));
            iconsLayout.Children.Add(CreateIcon("ExibirEmail", "email.png"));
            iconsLayout.Children.Add(CreateIcon("ExibirTelefone", "telefone.png"));
            content.Children.Add(iconsLayout);

            cell.View = content;
            return cell;
        }

        private Label CreateInfoLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(Label.TextColorProperty, "Cor1");
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.LineBreakMode = LineBreakMode.WordWrap;
            label.HorizontalOptions = LayoutOptions.FillAndExpand;
            label.Style = GetStyle("labelPequenoStyle");
            return label;
        }

        private TintedImage CreateIcon(string visibilityPath, string source)
        {
            var icon = new TintedImage();
            icon.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            Grid.SetRow(icon, 5);
            Grid.SetColumn(icon, 0);
            icon.Source = ImageSource.FromFile(source);
            icon.Margin = new Thickness(20, 10, 20, 10);
            icon.Style = GetStyle("imagePequenoStyle");
            icon.HorizontalOptions = LayoutOptions.EndAndExpand;
            icon.VerticalOptions = LayoutOptions.Center;
            icon.SetBinding(TintedImage.TintColorProperty, "Cor3");
            return icon;
        }

        private Style GetStyle(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}
