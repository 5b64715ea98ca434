using Xamarin.Forms;

namespace IxtaZa.Entidades
{
    public class CashbackItemView
    {
        public CashbackItemView(RebateAppFidelidade rebate)
        {
            Cashback = rebate;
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

        /// <summary>
        /// Propriedade que contem o valor da parcela.
        /// </summary>
        public string Valor
        {
            get { return "R$ " + Cashback.Valor.ToString("F2"); }
        }

        /// <summary>
        /// Propriedade que contem a data de Vencimento da parcela.
        /// </summary>
        public string Validade
        {
            get { return Cashback.Vencimento.ToString("dd/MM/yy") ?? ""; }
        }

        /// <summary>
        /// Propriedade que contem a data de Emissão da parcela.
        /// </summary>
        public string Emissao
        {
            get { return Cashback.Emissao.ToString("dd/MM/yy") ?? ""; }
        }

        /// <summary>
        /// Propriedade que contem o código do Cashback.
        /// </summary>
        public string Codigo
        {
            get { return Cashback.Codigo ?? ""; }
        }

        /// <summary>
        /// Propriedade que contem a situação da parcela.
        /// </summary>
        public string Situacao
        {
            get
            {
                switch (Cashback.Situacao)
                {
                    case 0:
                        return "Disponível";
                    case 1:
                        return "Utilizado";
                    case 2:
                        return "Cancelado";
                }

                return "Cancelado";
            }
        }

        /// <summary>
        /// Propriedade que contem o objeto do Rebate.
        /// </summary>
        public RebateAppFidelidade Cashback { get; set; }

        /// <summary>
        /// Propriedade que contem a imagem do status do Rebate.
        /// </summary>
        public ImageSource Imagem
        {
            get
            {
                switch (Cashback.Situacao)
                {
                    case 0:
                        return "rebatedisponivel.png";
                    case 1:
                        return "rebateutilizado.png";
                    case 2:
                        return "rebatevencido.png";
                }

                return "rebatevencido.png";
            }
        }
    }
}
