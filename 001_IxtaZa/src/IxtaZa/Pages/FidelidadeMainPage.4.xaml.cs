using IxtaZa;
using IxtaZa.Pages.TabbedPages;
using System.Web;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    public partial class FidelidadeMainPage : ContentPage
    {

    }
}
