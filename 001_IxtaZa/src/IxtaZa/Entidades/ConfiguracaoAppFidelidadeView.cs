using CalnoRix;
using Xamarin.Forms;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade responsável por guardar os dados da Configuração Inicial do App (Parametrizações definidas pelo WebService).
    /// </summary>
    public class ConfiguracaoAppFidelidadeView
    {
        public ConfiguracaoAppFidelidadeView(ConfiguracaoAppFidelidade configuracao)
        {
            Configuracao = configuracao;
        }

        /// <summary>
        /// Propriedade que contem a cor 1 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor1
        {
            get
            {
                return Xamarin.Forms.Color.FromHex(Configuracao.Cor1);
            }
        }

        /// <summary>
        /// Propriedade que contem a cor 2 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor2
        {
            get
            {
                return Xamarin.Forms.Color.FromHex(Configuracao.Cor2);
            }
        }

        /// <summary>
        /// Propriedade que contem a cor 3 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor3
        {
            get
            {
                return Xamarin.Forms.Color.FromHex(Configuracao.Cor3);
            }
        }

        /// <summary>
        /// Propriedade que contem a cor 4 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor4
        {
            get
            {
                return Xamarin.Forms.Color.FromHex(Configuracao.Cor4);
            }
        }

        /// <summary>
        /// Propriedade que contem a imagem que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public ImageSource Imagem
        {
            get
            {
                return ImageSource.FromStream(() =>
                {
                    byte[] imageAsBytes = System.Convert.FromBase64String(Configuracao.Imagem);

                    var stream = new System.IO.MemoryStream(imageAsBytes);

                    return stream;
                });
            }
        }

        /// <summary>
        /// Propriedade que contem o nome de Exibição que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public string Nome
        {
            get
            {
                return Configuracao.NomeExibicao; 
            }
        }

        /// <summary>
        /// Propriedade que contem o alias app fidelidade que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public string Codigo
        {
            get
            {
                return Configuracao.Alias; 
            }
        }

        /// <summary>
        /// Propriedade que contem o objeto que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public ConfiguracaoAppFidelidade Configuracao { get; set; }
    }
}
