using AppFidelidadeApi;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace IxtaZa.Negocio
{
    public class ProxyAppFidelidade
    {
        private readonly string _address;
        private ProxyAppFidelidade _proxy;

        public ProxyAppFidelidade() => _address = "http://" + App.ConfiguracoesAppFidelidade.EnderecoIp + "/AppFidelidadeApi";

        public static BasicHttpBinding CriarBasicHttBinding()
        {
            BasicHttpBinding basicBinding = new BasicHttpBinding
            {
                Name = "HTTPBigBind",
                CloseTimeout = new TimeSpan(0, 0, 5),
                OpenTimeout = new TimeSpan(0, 0, 30),
                ReceiveTimeout = new TimeSpan(0, 0, 15),
                SendTimeout = new TimeSpan(0, 0, 30),
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = 2147483647,
                TextEncoding = System.Text.Encoding.UTF8
            };
            return basicBinding;
        }
        public async Task<bool> Online()
        {
            try
            {
                using ContratoAppFidelidadeClient calnoRixClient =
                    new ContratoAppFidelidadeClient(CriarBasicHttBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() => calnoRixClient.OnLine());
            }
            catch (Exception) { return false; }
        }

        

        public async Task<ResultadoAppFidelidade> 
            CadastrarOuAtualizarCliente(DadosClienteAppFidelidade dados, bool atualizar)
        {
            try
            {
                using ContratoAppFidelidadeClient calnoRixClient =
                    new ContratoAppFidelidadeClient(CriarBasicHttBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    calnoRixClient.CadastrarOuAtualizarCliente(dados, atualizar)
                );
            }
            catch (Exception) 
            { 
                return new ResultadoAppFidelidade()
                {
                    TipoErro = ETipoErroResultadoAppFidelidade.ErroDesconhecido
                }; 
            }
        }

        public async Task<ResultadoAppFidelidade> Login(string login, string senha, string loginSocial)
        {
            try
            {
                using ContratoAppFidelidadeClient calnoRixClient =
                    new ContratoAppFidelidadeClient(CriarBasicHttBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    calnoRixClient.Login(login, senha, loginSocial)
                );
            }
            catch (Exception)
            {
                return new ResultadoAppFidelidade()
                {
                    TipoErro = ETipoErroResultadoAppFidelidade.ErroDesconhecido
                };
            }
        }
        public async Task<ResultadoAppFidelidade> RecuperarSenha(string login, string senha)
        {
            try
            {
                using ContratoAppFidelidadeClient calnoRixClient =
                    new ContratoAppFidelidadeClient(CriarBasicHttBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    calnoRixClient.RecuperarSenha(login, senha)
                );
            }
            catch (Exception)
            {
                return new ResultadoAppFidelidade()
                {
                    TipoErro = ETipoErroResultadoAppFidelidade.ErroDesconhecido
                };
            }
        }
        public async Task<ResultadoAppFidelidade> AtivarCadastro(string login, string senha)
        {
            try
            {
                using ContratoAppFidelidadeClient calnoRixClient =
                    new ContratoAppFidelidadeClient(CriarBasicHttBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    calnoRixClient.AtivarCadastro(login, senha, "")
                );
            }
            catch (Exception)
            {
                return new ResultadoAppFidelidade()
                {
                    TipoErro = ETipoErroResultadoAppFidelidade.ErroDesconhecido
                };
            }
        }
    }
}
