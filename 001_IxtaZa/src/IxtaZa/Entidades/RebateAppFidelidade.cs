using System;

namespace IxtaZa.Entidades
{
    public class RebateAppFidelidade
    {
        /// <summary>
        /// Propriedade que contem o valor do Rebate.
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Propriedade que contem a data de Emissão do Rebate.
        /// </summary>
        public DateTime Emissao { get; set; }

        /// <summary>
        /// Propriedade que contem a Situação do Rebate.
        /// </summary>
        public int Situacao { get; set; }

        /// <summary>
        /// Propriedade que contem o Código do Rebate.
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Propriedade que contem a Data de Vencimento do Rebate.
        /// </summary>
        public DateTime Vencimento { get; set; }
    }
}
