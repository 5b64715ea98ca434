/*
 * Names the three looks an Apple sign-in button can take.
 */
using Xamarin.Forms;

namespace IxtaZa.Componentes
{
    public enum AppleSignInButtonStyle
    {
        Black,
        White,
        WhiteOutline
    }
}
