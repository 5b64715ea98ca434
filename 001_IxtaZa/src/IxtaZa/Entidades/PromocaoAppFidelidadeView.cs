using Xamarin.Forms;
using CalnoRix;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade responsável por guardar as informações de uma Promoção para disponibilizar para o Xamarin face.
    /// </summary>
    public class PromocaoAppFidelidadeView
    {
        public PromocaoAppFidelidadeView(PromocaoAppFidelidade promocao)
        {
            Promocao = promocao;

            Imagem = ImageSource.FromStream(() =>
            {
                byte[] imageAsBytes = System.Convert.FromBase64String(promocao.Imagem);

                var stream = new System.IO.MemoryStream(imageAsBytes);

                return stream;
            });

            Detalhes = string.IsNullOrWhiteSpace(Promocao.DescricaoPromocao) ? $"{System.Environment.NewLine}{System.Environment.NewLine}{System.Environment.NewLine}{System.Environment.NewLine}De R$ {Promocao.PrecoNormal.ToString("F2")} por:" : Promocao.DescricaoPromocao;
        }

        /// <summary>
        /// Propriedade que contem a cor 1 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor1
        {
            get { return App.Cor1; }
        }

        /// <summary>
        /// Propriedade que contem a cor 2 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor2
        {
            get { return App.Cor2; }
        }

        /// <summary>
        /// Propriedade que contem a cor 3 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor3
        {
            get { return App.Cor3; }
        }

        /// <summary>
        /// Propriedade que contem a cor 4 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor4
        {
            get { return App.Cor4; }
        }

        public double Corner
        {
            get { return App.FramePromocaoCorner; }
        }

        /// <summary>
        /// Propriedade que contem os detalhes da promoção disponíveis para o Xamarin face.
        /// </summary>
        public string Detalhes { get; set; }

        /// <summary>
        /// Propriedade que contem a promoção.
        /// </summary>
        public PromocaoAppFidelidade Promocao { get; set; }

        /// <summary>
        /// Propriedade que contem o Preço Promocional da promoção.
        /// </summary>
        public string PrecoPromocional
        {
            get
            {
                return Promocao.PrecoPromocional;
            }
        }

        /// <summary>
        /// Propriedade que contem o Produto da promoção.
        /// </summary>
        public string Produto
        {
            get
            {
                return Promocao.Produto;
            }
        }

        /// <summary>
        /// Propriedade que contem a Imagem da promoção.
        /// </summary>
        public ImageSource Imagem { get; set; }
    }
}
