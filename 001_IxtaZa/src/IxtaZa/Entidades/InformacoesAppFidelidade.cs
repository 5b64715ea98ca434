using AppFidelidadeApi;
using System;
using System.Collections.Generic;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade responsável por guardar as informações relacionadas ao cliente logado.
    /// </summary>
    public class InformacoesAppFidelidade
    {
        /// <summary>
        /// Propriedade que contem os dados do cliente logado e retornado pelo Webservice.
        /// </summary>
        public DadosClienteAppFidelidade DadosCliente { get; set; }

        /// <summary>
        /// Propriedade que contem as Promoções retornados pelo Webservice.
        /// </summary>
        public List<PromocaoAppFidelidade> Promocoes { get; set; }

        /// <summary>
        /// Propriedade que contem o histórico das Abastecidas do cliente logado retornado pelo Webservice.
        /// </summary>
        public List<HistoricoAbastecidaAppFidelidade> Abastecidas { get; set; }

        /// <summary>
        /// Propriedade que contem os Rebates do cliente logado retornado pelo Webservice.
        /// </summary>
        public List<RebateAppFidelidade> Rebates { get; set; }

        /// <summary>
        /// Propriedade que contem as Notificações do cliente logado retornado pelo Webservice.
        /// </summary>
        public List<NotificacaoJsonAppFidelidade> Notificacoes { get; set; }

        /// <summary>
        /// Propriedade que contem o código da última Abastecida.
        /// </summary>
        public string CodigoAbastecida { get; set; }

        /// <summary>
        /// Propriedade que contem a Validade do código da última Abastecida.
        /// </summary>
        public DateTime ValidadeCodigoAbastecida { get; set; }

        /// <summary>
        /// Propriedade que contem as Unidades cadastradas no Webservice
        /// </summary>
        public List<UnidadeAppFidelidade> Unidades { get; set; }
    }
}
