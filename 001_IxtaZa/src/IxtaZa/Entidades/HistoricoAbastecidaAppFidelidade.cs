using System;

namespace IxtaZa.Entidades
{
    public class HistoricoAbastecidaAppFidelidade
    {
        /// <summary>
        /// Propriedade que contem o valor total da Abastecida.
        /// </summary>
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Propriedade que contem a litragem da Abastecida.
        /// </summary>
        public decimal Litragem { get; set; }

        /// <summary>
        /// Propriedade que contem o preço da Abastecida.
        /// </summary>
        public decimal Preco { get; set; }

        /// <summary>
        /// Propriedade que contem a Data de Emissão da Abastecida.
        /// </summary>
        public DateTime Emissao { get; set; }

        /// <summary>
        /// Propriedade que contem a Descrição do Combustível Abastecido.
        /// </summary>
        public string Abastecida { get; set; }

        /// <summary>
        /// Propriedade que contem a quilometragem do veículo do Cliente.
        /// </summary>
        public long? Km { get; set; }

        /// <summary>
        /// Propriedade que contem o valor economizado na Abastecida.
        /// </summary>
        public decimal Economia { get; set; }

        /// <summary>
        /// Propriedade que contem o Id da Unidade em que o Cliente Abasteceu.
        /// </summary>
        public long UnidadeDeNegocioId { get; set; }
    }
}
