using System;
using System.Net.Http;
using System.ServiceModel;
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
            return await Chamar(() => CriarCliente().BuscarConfiguracaoAppFidelidade(alias));
        }

        public static async Task<ConfiguracaoAppFidelidade[]> CarregarConfiguracoesAppFidelidade(string cidade)
        {
            return await Chamar(() => CriarCliente().BuscarConfiguracoesAppFidelidade(cidade));
        }

        /// <summary>
        /// Chama o serviço fora da thread da tela. Sem conexão com o serviço, o erro é EndpointNotFoundException,
        /// como no telefone, e não a CommunicationException que o WCF do .NET lança.
        /// </summary>
        private static Task<T> Chamar<T>(Func<T> chamada)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    return chamada();
                }
                catch (CommunicationException e) when (e.InnerException is HttpRequestException)
                {
                    throw new EndpointNotFoundException(e.Message, e);
                }
            });
        }
    }
}
