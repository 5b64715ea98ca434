/*
 * Wraps calls to the loyalty service, using SOAP over HTTP, at an endpoint built from the host
 * held in App.ConfiguracoesAppFidelidade, so a configuration must be set before an instance is
 * created. Each call method opens a new ContratoAppFidelidadeClient with the binding from
 * CriarBasicHttpBinding, runs the blocking client call through Task.Factory.StartNew and awaits
 * it. Every exception is swallowed: Online returns false, and the other methods return a
 * ResultadoAppFidelidade whose TipoErro is ErroDesconhecido. Callers must therefore check the
 * result rather than catch exceptions.
 */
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

        /// <summary>
        /// The host is read once, here; changing App.ConfiguracoesAppFidelidade later does not
        /// affect an instance that already exists.
        /// </summary>
        public ProxyAppFidelidade() => _address = "http://" + App.ConfiguracoesAppFidelidade.EnderecoIp + "/AppFidelidadeApi";

        /// <summary>
        /// Each call builds a fresh binding. It allows 30 s to open or send, 15 s to receive a
        /// reply and 5 s to close. MaxBufferSize and MaxReceivedMessageSize are both int.MaxValue,
        /// and for buffered transfer these two values must match.
        /// </summary>
        public static BasicHttpBinding CriarBasicHttpBinding()
        {
            return new BasicHttpBinding
            {
                Name = "HTTPBigBind",
                CloseTimeout = new TimeSpan(0, 0, 5),
                OpenTimeout = new TimeSpan(0, 0, 30),
                ReceiveTimeout = new TimeSpan(0, 0, 15),
                SendTimeout = new TimeSpan(0, 0, 30),
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                TextEncoding = System.Text.Encoding.UTF8
            };
        }
        public async Task<bool> Online()
        {
            try
            {
                using ContratoAppFidelidadeClient cliente =
                    new ContratoAppFidelidadeClient(CriarBasicHttpBinding(), new EndpointAddress(_address));
                // The using declaration disposes the client only when control leaves the try
                // block, after the awaited call has finished. A fault from the call or from
                // disposal lands in the catch, so a timeout and an unreachable server both give
                // false.
                return await Task.Factory.StartNew(() => cliente.OnLine());
            }
            catch (Exception) { return false; }
        }

        

        public async Task<ResultadoAppFidelidade> 
            CadastrarOuAtualizarCliente(DadosClienteAppFidelidade dados, bool atualizar)
        {
            try
            {
                using ContratoAppFidelidadeClient cliente =
                    new ContratoAppFidelidadeClient(CriarBasicHttpBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    cliente.CadastrarOuAtualizarCliente(dados, atualizar)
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
                using ContratoAppFidelidadeClient cliente =
                    new ContratoAppFidelidadeClient(CriarBasicHttpBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    cliente.Login(login, senha, loginSocial)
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
                using ContratoAppFidelidadeClient cliente =
                    new ContratoAppFidelidadeClient(CriarBasicHttpBinding(), new EndpointAddress(_address));
                return await Task.Factory.StartNew(() =>
                    cliente.RecuperarSenha(login, senha)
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
                using ContratoAppFidelidadeClient cliente =
                    new ContratoAppFidelidadeClient(CriarBasicHttpBinding(), new EndpointAddress(_address));
                // The third argument is always passed as an empty string.
                return await Task.Factory.StartNew(() =>
                    cliente.AtivarCadastro(login, senha, "")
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
