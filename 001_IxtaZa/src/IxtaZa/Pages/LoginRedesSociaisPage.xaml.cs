/*
 * Code-behind for a Xamarin.Forms content page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginRedesSociaisPage : ContentPage
    {
        public LoginRedesSociaisPage()
        {
            // Builds the XAML-declared controls; they are unusable before this call.
            InitializeComponent();
        }
    }
}
