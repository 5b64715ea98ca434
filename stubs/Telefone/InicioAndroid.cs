// Stands in for the start of the Android head (its MainActivity's OnCreate and OnStart): what it sets
// before the app is built (screen size, SQLite file, the addresses of the central and CEP services, the
// IDevice), then App itself and its start.
using System.IO;
using IxtaZa;
using SoldaDor.Funcoes;
using Xamarin.Forms;

namespace TelefoneConsole
{
    static class InicioAndroid
    {
        /// <summary>The SQLite file inside the data folder.</summary>
        public const string ArquivoSQLite = "IxtaZa.db3";

        /// <summary>Runs on the main thread, once Forms has its platform services.</summary>
        public static Application Iniciar(string pastaDados, string enderecoCentral, string enderecoCep, int altura, int largura, Dispositivo dispositivo, NavegacaoPlataforma navegacao)
        {
            // The style sizes of App are computed from these in its constructor.
            App.ScreenHeight = altura;
            App.ScreenWidth = largura;
            Xamarin.Essentials.DeviceDisplay.MainDisplayInfo = new Xamarin.Essentials.DisplayInfo(largura, altura);
            App.StringConexaoSQlite = Path.Combine(pastaDados, ArquivoSQLite);
            if (!string.IsNullOrEmpty(enderecoCentral))
            {
                SoldaDor.Negocio.Service.Endereco = enderecoCentral;
            }
            if (!string.IsNullOrEmpty(enderecoCep))
            {
                CepService.AtendeClienteClient.Endereco = enderecoCep;
            }
            DependencyService.RegisterSingleton<IDevice>(dispositivo);

            var app = new App();
            navegacao.Assumir(app);
            app.SendStart();
            return app;
        }
    }
}
