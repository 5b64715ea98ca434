/*
 * Declares per-device services: an identifier, orientation locking, an asynchronous scan yielding
 * text, and status-bar color.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoldaDor.Funcoes
{
    public interface IDevice
    {
        string GetIdentifier();

        void ForceLandscape();

        void ForcePortrait();

        Task<string> ScanAsync();

        void AlterarStatusBar(Color cor);
    }
}
