using System.Threading.Tasks;
using CalnoRix;

namespace SoldaDor.Negocio
{
    /// <summary>
    /// Chamadas ao serviço central que conhece os postos.
    /// </summary>
    public static class Service
    {
        /// <summary>
        /// Endereço do serviço central; vazio usa o endereço do próprio cliente.
        /// </summary>
        public static string Endereco { get; set; }

        private static ContratoSoldaDorClient CriarCliente()
        {
            return string.IsNullOrEmpty(Endereco)
                ? new ContratoSoldaDorClient()
                : new ContratoSoldaDorClient(ContratoSoldaDorClient.EndpointConfiguration.BasicHttpBinding_IContratoSoldaDor, Endereco);
        }

        public static async Task<ConfiguracaoAppFidelidade> CarregarConfiguracaoAppFidelidade(string alias)
        {
            return await Task.Factory.StartNew(() => CriarCliente().BuscarConfiguracaoAppFidelidade(alias));
        }

        public static async Task<ConfiguracaoAppFidelidade[]> CarregarConfiguracoesAppFidelidade(string cidade)
        {
            return await Task.Factory.StartNew(() => CriarCliente().BuscarConfiguracoesAppFidelidade(cidade));
        }
    }
}
