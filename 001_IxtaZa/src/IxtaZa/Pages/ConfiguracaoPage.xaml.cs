/*
 * Xamarin.Forms page that binds its XAML to a ConfiguracaoViewModel built with a reference back to
 * this page.
 */
using IxtaZa.Negocio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoPage : ContentPage
    {
        ConfiguracaoViewModel _viewModel;
        public ConfiguracaoPage()
        {
            InitializeComponent();
            // The view model is set after InitializeComponent so the bindings it created pick it
            // up.
            this.BindingContext = _viewModel = new ConfiguracaoViewModel(this);
        }
    }
}
