using Xamarin.Forms;

namespace IxtaZa.Componentes
{
    /// <summary>
    /// Botão de entrar com a Apple, no estilo que ButtonStyle escolhe.
    /// </summary>
    public class AppleSignInButton : Button
    {
        public AppleSignInButtonStyle ButtonStyle { get; set; }
    }
}
