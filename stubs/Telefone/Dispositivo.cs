// Stands in for the Android head's IDevice (the device itself): it keeps the status bar colour that the
// pages ask for, keeps the orientation, and its camera "scans" the code given with the qr command.
using System.Threading.Tasks;
using SoldaDor.Funcoes;
using Xamarin.Forms;

namespace TelefoneConsole
{
    /// <summary>The device behind <see cref="IDevice"/>.</summary>
    public sealed class Dispositivo : IDevice
    {
        /// <summary>The colour the status bar was last given.</summary>
        public Color CorStatusBar { get; private set; } = Color.Default;

        /// <summary>What the next scan reads (null: the scan is cancelled). A scan uses it up.</summary>
        public string ProximoQrCode { get; set; }

        /// <summary>"retrato" or "paisagem".</summary>
        public string Orientacao { get; private set; } = "retrato";

        /// <summary>Scans made so far.</summary>
        public int Leituras { get; private set; }

        public string GetIdentifier()
        {
            return "telefone-ixtaza-0001";
        }

        public void ForceLandscape()
        {
            Orientacao = "paisagem";
        }

        public void ForcePortrait()
        {
            Orientacao = "retrato";
        }

        public void AlterarStatusBar(Color cor)
        {
            CorStatusBar = cor;
        }

        public Task<string> ScanAsync()
        {
            var codigo = ProximoQrCode;
            ProximoQrCode = null;
            Leituras++;
            return Task.FromResult(codigo);
        }
    }
}
