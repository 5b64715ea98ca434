using IxtaZa.Controllers;
using IxtaZa.Services;
using IxtaZa.Utils;
using Newtonsoft.Json;
using System.Xml.XPath;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static IxtaZa.SingletonSettings;
using static IxtaZa.Utils.LingNg;

namespace IxtaZa.Pages
{
    /// <summary>
    /// Página responsável pela apresentação dos dados na tela principal da aplicação.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FidelidadeMainPage : ContentPage
    {

    }
}
