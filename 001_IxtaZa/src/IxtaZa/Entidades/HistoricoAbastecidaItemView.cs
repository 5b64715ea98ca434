using Xamarin.Forms;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade padrão ItemView responsável por guardar as informação de cada Abastecida (Histórico).
    /// </summary>
    public class HistoricoAbastecidaItemView
    {
        public HistoricoAbastecidaItemView(HistoricoAbastecidaAppFidelidade historico)
        {
            HistoricoAbastecida = historico;
        }

        /// <summary>
        /// Propriedade que contem a abastecida para exibição do Histório.
        /// </summary>
        public HistoricoAbastecidaAppFidelidade HistoricoAbastecida { get; set; }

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
        /// Propriedade que contem o valor da abastecida.
        /// </summary>
        public string Valor
        {
            get { return "R$ " + HistoricoAbastecida.ValorTotal.ToString("F2"); }
        }

        /// <summary>
        /// Propriedade que contem a Litragem da abastecida.
        /// </summary>
        public string Litragem
        {
            get { return HistoricoAbastecida.Litragem.ToString("F3") + " LTs"; }
        }

        /// <summary>
        /// Propriedade que contem o Preco do Litro da abastecida.
        /// </summary>
        public string Preco
        {
            get { return "R$ " + HistoricoAbastecida.Preco.ToString("F3"); }
        }

        /// <summary>
        /// Propriedade que contem o dia e o mês da Emissão da abastecida.
        /// </summary>
        public string Emissao
        {
            get { return HistoricoAbastecida.Emissao.ToString("dd MMM"); }
        }

        /// <summary>
        /// Propriedade que contem a data e hora da Emissão da abastecida.
        /// </summary>
        public string EmissaoDataHora
        {
            get { return HistoricoAbastecida.Emissao.ToString("dd/MM/yy HH:mm"); }
        }

        /// <summary>
        /// Propriedade que contem a Decrição do combustível Abastecida.
        /// </summary>
        public string Combustivel
        {
            get { return HistoricoAbastecida.Abastecida ?? ""; }
        }

        /// <summary>
        /// Propriedade que contem o valor economizado com a abastecida.
        /// </summary>
        public string Economia
        {
            get { return $"R$ {HistoricoAbastecida.Economia:F2}"; }
        }

        /// <summary>
        /// Propriedade que informa se teve economia na abastecida para exibição no aplicativo.
        /// </summary>
        public bool TeveEconomia
        {
            get { return HistoricoAbastecida.Economia > 0; }
        }
    }
}
