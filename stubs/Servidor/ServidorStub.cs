// Stand-in for the central service (IContratoSoldaDor), each station's loyalty API
// (IContratoAppFidelidade) and the CEP service (AtendeCliente): SOAP 1.1 over plain HTTP
// (BasicHttpBinding, text/xml) on 127.0.0.1, served by a System.Net.HttpListener and answered from
// the data folder (see Dados.cs), in the form the app's own generated WCF clients read.
//
//   POST /CalnoRix.svc                     central: BuscarConfiguracaoAppFidelidade, BuscarConfiguracoesAppFidelidade
//   POST /posto/{ALIAS}/AppFidelidadeApi   the station's API (each station's EnderecoIp is 127.0.0.1:PORTA/posto/ALIAS)
//   POST /Cep                              CEP: consultaCEP
//   GET  /                                 one line with these addresses (to wait for the start)
//
// Activation codes and new passwords, which a real station sends by e-mail and SMS, are written to Saida.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using AppFidelidadeApi;
using CalnoRix;
using IxtaZa.Entidades;
using Newtonsoft.Json;

namespace Servidor
{
    /// <summary>
    /// Os três serviços num só HttpListener em 127.0.0.1.
    /// </summary>
    public sealed class ServidorStub : IDisposable
    {
        public const string CaminhoCentral = "/CalnoRix.svc";
        public const string CaminhoCep = "/Cep";
        public const string MensagemCodigoInvalido = "O código informado é inválido!";
        public const string MensagemCepNaoEncontrado = "CEP NAO ENCONTRADO";

        private const string NamespaceSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NamespaceTempuri = "http://tempuri.org/";
        private const string NamespaceCorreios = "http://cliente.bean.master.sigep.bsb.correios.com.br/";
        private const string CaracteresCodigo = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private readonly HttpListener _ouvinte;
        private readonly BaseDados _dados;
        private readonly object _trava = new object();
        private readonly string _pastaTemporaria;
        private readonly CancellationTokenSource _cancelamento = new CancellationTokenSource();
        private Task _laco;
        private TextWriter _saida = Console.Out;

        private ServidorStub(HttpListener ouvinte, int porta, BaseDados dados, string pastaTemporaria)
        {
            _ouvinte = ouvinte;
            _dados = dados;
            _pastaTemporaria = pastaTemporaria;
            Porta = porta;
        }

        /// <summary>
        /// Porta em uso.
        /// </summary>
        public int Porta { get; }

        /// <summary>
        /// Endereço do serviço central (o ContratoSoldaDorClient).
        /// </summary>
        public string EnderecoCentral => $"http://127.0.0.1:{Porta}{CaminhoCentral}";

        /// <summary>
        /// Endereço do serviço de CEP (o AtendeClienteClient).
        /// </summary>
        public string EnderecoCep => $"http://127.0.0.1:{Porta}{CaminhoCep}";

        /// <summary>
        /// Pasta de dados em uso (onde clientes.json é gravado).
        /// </summary>
        public string PastaDados => _dados.Pasta;

        /// <summary>
        /// Onde saem os códigos de ativação e as senhas novas (o e-mail e o SMS do posto). Console.Out por padrão.
        /// </summary>
        public TextWriter Saida
        {
            get { lock (_trava) { return _saida; } }
            set { lock (_trava) { _saida = value ?? TextWriter.Null; } }
        }

        /// <summary>
        /// Último código de ativação enviado (cadastro novo, login ou reenvio de conta pendente).
        /// </summary>
        public string UltimoCodigoAtivacao { get; private set; }

        /// <summary>
        /// Última senha gerada por RecuperarSenha sem senha.
        /// </summary>
        public string UltimaSenhaGerada { get; private set; }

        /// <summary>
        /// Sobe os serviços. porta 0 escolhe uma porta livre. pastaDados nula trabalha numa cópia
        /// temporária dos dados que acompanham o programa (apagada no Dispose); uma pasta informada
        /// recebe os arquivos que lhe faltarem e é nela que os clientes são gravados.
        /// </summary>
        public static ServidorStub Iniciar(int porta = 0, string pastaDados = null)
        {
            string pastaTemporaria = null;

            if (string.IsNullOrWhiteSpace(pastaDados))
            {
                pastaTemporaria = Path.Combine(Path.GetTempPath(), "ixtaza-servidor-" + Guid.NewGuid().ToString("N"));
                pastaDados = pastaTemporaria;
            }

            BaseDados dados;
            HttpListener ouvinte;
            int portaUsada;

            try
            {
                BaseDados.CompletarPasta(pastaDados);
                dados = new BaseDados(Path.GetFullPath(pastaDados));
                dados.Carregar();
                (ouvinte, portaUsada) = AbrirOuvinte(porta);
            }
            catch (Exception)
            {
                if (pastaTemporaria != null && Directory.Exists(pastaTemporaria))
                {
                    Directory.Delete(pastaTemporaria, true);
                }

                throw;
            }

            foreach (var posto in dados.Postos)
            {
                posto.EnderecoIp = $"127.0.0.1:{portaUsada}/posto/{posto.Alias}";
            }

            var servidor = new ServidorStub(ouvinte, portaUsada, dados, pastaTemporaria);
            servidor._laco = Task.Run(servidor.Ouvir);

            return servidor;
        }

        /// <summary>
        /// Endereço da API de fidelidade de um posto, como o app o monta a partir do EnderecoIp.
        /// </summary>
        public string EnderecoPosto(string alias)
        {
            return $"http://127.0.0.1:{Porta}/posto/{alias?.ToUpperInvariant()}/AppFidelidadeApi";
        }

        /// <summary>
        /// Os endereços servidos, numa linha (também a resposta de um GET em "/").
        /// </summary>
        public string Descricao()
        {
            return $"central={EnderecoCentral} cep={EnderecoCep} postos={EnderecoPosto("{ALIAS}")} dados={PastaDados}\n";
        }

        /// <summary>
        /// Código de ativação pendente do cliente, ou null.
        /// </summary>
        public string CodigoAtivacao(string alias, string login)
        {
            lock (_trava)
            {
                return ClienteExistente(alias, login).CodigoAtivacao;
            }
        }

        /// <summary>
        /// Ativa ou inativa a conta (uma conta inativa recebe CadastroInativo).
        /// </summary>
        public void DefinirAtivo(string alias, string login, bool ativo)
        {
            AlterarCliente(alias, login, c => c.Ativo = ativo);
        }

        /// <summary>
        /// Deixa a conta aguardando ativação com um código novo, que é devolvido.
        /// </summary>
        public string ExigirAtivacao(string alias, string login)
        {
            var codigo = GerarTexto(4);
            AlterarCliente(alias, login, c => c.CodigoAtivacao = codigo);
            return codigo;
        }

        /// <summary>
        /// Faz o próximo login da conta pedir uma senha nova (RedefinirSenha).
        /// </summary>
        public void ExigirRedefinicaoSenha(string alias, string login)
        {
            AlterarCliente(alias, login, c => c.RedefinirSenha = true);
        }

        public void Dispose()
        {
            _cancelamento.Cancel();

            try
            {
                _ouvinte.Stop();
                _ouvinte.Close();
            }
            catch (ObjectDisposedException)
            {
            }

            try
            {
                _laco?.Wait(TimeSpan.FromSeconds(5));
            }
            catch (AggregateException)
            {
            }

            if (_pastaTemporaria != null && Directory.Exists(_pastaTemporaria))
            {
                try
                {
                    Directory.Delete(_pastaTemporaria, true);
                }
                catch (IOException)
                {
                }
            }
        }

        #region HTTP e SOAP

        private static (HttpListener, int) AbrirOuvinte(int porta)
        {
            for (var tentativa = 0; ; tentativa++)
            {
                var portaUsada = porta != 0 ? porta : PortaLivre();
                var ouvinte = new HttpListener();
                ouvinte.Prefixes.Add($"http://127.0.0.1:{portaUsada}/");

                try
                {
                    ouvinte.Start();
                    return (ouvinte, portaUsada);
                }
                catch (HttpListenerException) when (porta == 0 && tentativa < 10)
                {
                    ouvinte.Close();
                }
            }
        }

        private static int PortaLivre()
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var porta = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return porta;
        }

        private async Task Ouvir()
        {
            while (!_cancelamento.IsCancellationRequested)
            {
                HttpListenerContext contexto;

                try
                {
                    contexto = await _ouvinte.GetContextAsync();
                }
                catch (Exception) when (_cancelamento.IsCancellationRequested || !_ouvinte.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }

                _ = Task.Run(() => Atender(contexto));
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            int status;
            byte[] resposta;
            string tipo = "text/xml; charset=utf-8";

            try
            {
                (status, resposta) = Responder(contexto.Request);
            }
            catch (Exception ex)
            {
                (status, resposta) = (500, Falha("s:Server", ex.Message));
            }

            if (resposta == null)
            {
                tipo = "text/plain; charset=utf-8";
                resposta = Encoding.UTF8.GetBytes(status == 200 ? Descricao()
                    : status == 404 ? "Não encontrado.\n"
                    : "Use POST com um envelope SOAP 1.1.\n");
            }

            try
            {
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = tipo;
                contexto.Response.ContentLength64 = resposta.Length;
                contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                contexto.Response.Close();
            }
            catch (Exception)
            {
                contexto.Response.Abort();
            }
        }

        private (int, byte[]) Responder(HttpListenerRequest requisicao)
        {
            var caminho = requisicao.Url.AbsolutePath.TrimEnd('/');

            if (caminho == "" && requisicao.HttpMethod == "GET")
            {
                return (200, null);
            }

            var partes = caminho.Split('/', StringSplitOptions.RemoveEmptyEntries);
            Posto posto = null;

            if (partes.Length == 3 && partes[0] == "posto" && partes[2] == "AppFidelidadeApi")
            {
                lock (_trava)
                {
                    posto = _dados.BuscarPosto(partes[1]);
                }

                if (posto == null)
                {
                    return (404, null);
                }
            }
            else if (!caminho.Equals(CaminhoCentral, StringComparison.OrdinalIgnoreCase)
                     && !caminho.Equals(CaminhoCep, StringComparison.OrdinalIgnoreCase))
            {
                return (404, null);
            }

            if (requisicao.HttpMethod != "POST")
            {
                return (405, null);
            }

            XDocument envelope;

            using (var leitor = new StreamReader(requisicao.InputStream, Encoding.UTF8))
            {
                envelope = XDocument.Parse(leitor.ReadToEnd());
            }

            var operacao = envelope.Root?.Element(XName.Get("Body", NamespaceSoap))?.Elements().FirstOrDefault();

            if (operacao == null)
            {
                return (400, Falha("s:Client", "Envelope SOAP 1.1 sem corpo."));
            }

            if (posto != null)
            {
                return AtenderPosto(posto, operacao);
            }

            if (caminho.Equals(CaminhoCentral, StringComparison.OrdinalIgnoreCase))
            {
                return AtenderCentral(operacao);
            }

            return AtenderCep(operacao);
        }

        private static byte[] Envelope(Action<XmlWriter> escreverCorpo)
        {
            var configuracao = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                OmitXmlDeclaration = true
            };

            using (var memoria = new MemoryStream())
            {
                using (var escritor = XmlWriter.Create(memoria, configuracao))
                {
                    escritor.WriteStartElement("s", "Envelope", NamespaceSoap);
                    escritor.WriteStartElement("s", "Body", NamespaceSoap);
                    escreverCorpo(escritor);
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                }

                return memoria.ToArray();
            }
        }

        /// <summary>
        /// Resposta de uma operação DataContract (namespace http://tempuri.org/): OperacaoResponse/OperacaoResult.
        /// </summary>
        private static (int, byte[]) Resultado<T>(XElement operacao, T valor)
        {
            var nome = operacao.Name.LocalName;

            return (200, Envelope(escritor =>
            {
                escritor.WriteStartElement(nome + "Response", NamespaceTempuri);
                new DataContractSerializer(typeof(T), nome + "Result", NamespaceTempuri).WriteObject(escritor, valor);
                escritor.WriteEndElement();
            }));
        }

        private static byte[] Falha(string codigo, string mensagem)
        {
            return Envelope(escritor =>
            {
                escritor.WriteStartElement("s", "Fault", NamespaceSoap);
                escritor.WriteElementString("faultcode", codigo);
                escritor.WriteStartElement("faultstring");
                escritor.WriteAttributeString("xml", "lang", null, "pt-BR");
                escritor.WriteString(mensagem ?? "");
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            });
        }

        private static (int, byte[]) OperacaoDesconhecida(XElement operacao)
        {
            return (500, Falha("s:Client", $"Operação não atendida por este serviço: {operacao.Name.LocalName}."));
        }

        /// <summary>
        /// Lê um parâmetro da operação com o DataContractSerializer; ausente, o valor padrão.
        /// </summary>
        private static T Parametro<T>(XElement operacao, string nome)
        {
            var elemento = operacao.Elements().FirstOrDefault(e => e.Name.LocalName == nome);

            if (elemento == null)
            {
                return default;
            }

            using (var leitor = elemento.CreateReader())
            {
                leitor.MoveToContent();
                return (T)new DataContractSerializer(typeof(T), nome, elemento.Name.NamespaceName).ReadObject(leitor);
            }
        }

        #endregion

        #region Serviço central

        private (int, byte[]) AtenderCentral(XElement operacao)
        {
            switch (operacao.Name.LocalName)
            {
                case "BuscarConfiguracaoAppFidelidade":
                    {
                        var alias = Parametro<string>(operacao, "alias");
                        ConfiguracaoAppFidelidade configuracao;

                        lock (_trava)
                        {
                            var posto = _dados.BuscarPosto(alias);
                            configuracao = posto != null
                                ? Configuracao(posto)
                                : new ConfiguracaoAppFidelidade { Erro = MensagemCodigoInvalido };
                        }

                        return Resultado(operacao, configuracao);
                    }
                case "BuscarConfiguracoesAppFidelidade":
                    {
                        var cidade = Parametro<string>(operacao, "cidade");
                        ConfiguracaoAppFidelidade[] configuracoes;

                        lock (_trava)
                        {
                            configuracoes = _dados.Postos
                                .Where(p => MesmaCidade(p.Cidade, cidade))
                                .Select(Configuracao)
                                .ToArray();
                        }

                        return Resultado(operacao, configuracoes);
                    }
                default:
                    return OperacaoDesconhecida(operacao);
            }
        }

        private static ConfiguracaoAppFidelidade Configuracao(Posto posto)
        {
            return new ConfiguracaoAppFidelidade
            {
                Alias = posto.Alias,
                ChaveDeAcesso = posto.ChaveDeAcesso,
                Cidade = posto.Cidade,
                Cor1 = posto.Cor1,
                Cor2 = posto.Cor2,
                Cor3 = posto.Cor3,
                Cor4 = posto.Cor4,
                EnderecoIp = posto.EnderecoIp,
                Imagem = posto.Imagem,
                NomeExibicao = posto.NomeExibicao
            };
        }

        /// <summary>
        /// Compara "NOME - UF", como o app manda a cidade, sem diferenciar acentos e caixa.
        /// </summary>
        private static bool MesmaCidade(string cidadePosto, string cidadePesquisada)
        {
            return !string.IsNullOrWhiteSpace(cidadePesquisada)
                && SemAcentos(cidadePosto).ToUpperInvariant() == SemAcentos(cidadePesquisada).ToUpperInvariant();
        }

        private static string SemAcentos(string texto)
        {
            var decomposto = texto.Normalize(NormalizationForm.FormD);
            var resultado = new StringBuilder(decomposto.Length);

            foreach (var caractere in decomposto)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(caractere) != UnicodeCategory.NonSpacingMark)
                {
                    resultado.Append(caractere);
                }
            }

            return resultado.ToString().Normalize(NormalizationForm.FormC);
        }

        #endregion

        #region API de fidelidade do posto

        private (int, byte[]) AtenderPosto(Posto posto, XElement operacao)
        {
            switch (operacao.Name.LocalName)
            {
                case "OnLine":
                    return Resultado(operacao, true);
                case "CadastrarOuAtualizarCliente":
                    {
                        var dados = Parametro<DadosClienteAppFidelidade>(operacao, "dados");
                        var atualizar = Parametro<bool>(operacao, "atualizar");

                        lock (_trava)
                        {
                            return Resultado(operacao, CadastrarOuAtualizar(posto, dados, atualizar));
                        }
                    }
                case "Login":
                    {
                        var login = Parametro<string>(operacao, "login");
                        var senha = Parametro<string>(operacao, "senha");
                        var loginSocial = Parametro<string>(operacao, "loginSocial");

                        lock (_trava)
                        {
                            return Resultado(operacao, Logar(posto, login, senha, loginSocial));
                        }
                    }
                case "AtivarCadastro":
                    {
                        var login = Parametro<string>(operacao, "login");
                        var senha = Parametro<string>(operacao, "senha");

                        lock (_trava)
                        {
                            return Resultado(operacao, Ativar(posto, login, senha));
                        }
                    }
                case "RecuperarSenha":
                    {
                        var login = Parametro<string>(operacao, "login");
                        var senha = Parametro<string>(operacao, "senha");

                        lock (_trava)
                        {
                            return Resultado(operacao, Recuperar(posto, login, senha));
                        }
                    }
                default:
                    return OperacaoDesconhecida(operacao);
            }
        }

        private static ResultadoAppFidelidade Erro(ETipoErroResultadoAppFidelidade tipo, string informacoes = null)
        {
            return new ResultadoAppFidelidade { Sucesso = false, TipoErro = tipo, Informacoes = informacoes };
        }

        private ResultadoAppFidelidade CadastrarOuAtualizar(Posto posto, DadosClienteAppFidelidade dados, bool atualizar)
        {
            if (dados == null || string.IsNullOrWhiteSpace(dados.Login))
            {
                return Erro(ETipoErroResultadoAppFidelidade.ErroDesconhecido);
            }

            Cliente cliente = null;

            if (atualizar)
            {
                cliente = dados.PessoaId != 0
                    ? _dados.ClientesDoPosto(posto).FirstOrDefault(c => c.Dados.PessoaId == dados.PessoaId)
                    : null;
                cliente = cliente ?? _dados.BuscarCliente(posto, dados.Login);

                if (cliente == null)
                {
                    return Erro(ETipoErroResultadoAppFidelidade.ErroDesconhecido);
                }
            }

            var duplicado = BuscarDuplicado(posto, dados, cliente);

            if (duplicado != null)
            {
                return Erro(duplicado.Value);
            }

            if (atualizar)
            {
                var atual = cliente.Dados;
                atual.Login = dados.Login.Trim();
                atual.Nome = dados.Nome?.Trim();
                atual.CpfCnpj = dados.CpfCnpj;
                atual.Telefone = dados.Telefone;
                atual.Placas = dados.Placas;
                atual.DataNascimento = dados.DataNascimento;
                atual.EnderecoCep = dados.EnderecoCep;
                atual.EnderecoLogradouro = dados.EnderecoLogradouro;
                atual.EnderecoNumero = dados.EnderecoNumero;
                atual.EnderecoComplemento = dados.EnderecoComplemento;
                atual.EnderecoBairro = dados.EnderecoBairro;
                atual.Cidade = dados.Cidade;
                atual.UF = dados.UF;

                if (!string.IsNullOrWhiteSpace(dados.Senha))
                {
                    atual.Senha = dados.Senha;
                }

                if (!string.IsNullOrWhiteSpace(dados.CadastroSocial))
                {
                    atual.CadastroSocial = dados.CadastroSocial;
                }

                _dados.SalvarClientes();

                return new ResultadoAppFidelidade { Sucesso = true, Informacoes = Informacoes(posto, cliente) };
            }

            var pessoaId = _dados.ProximaPessoaId();

            dados.Id = pessoaId;
            dados.PessoaId = pessoaId;
            dados.Alias = posto.Alias;
            dados.Login = dados.Login.Trim();
            dados.Nome = dados.Nome?.Trim();

            cliente = new Cliente
            {
                Alias = posto.Alias,
                Ativo = true,
                CodigoAtivacao = GerarTexto(4),
                Dados = dados
            };

            _dados.Clientes.Add(cliente);
            _dados.SalvarClientes();
            EnviarCodigoAtivacao(posto, cliente);

            return Erro(ETipoErroResultadoAppFidelidade.ValidarCodigoAtivacao, cliente.CodigoAtivacao);
        }

        /// <summary>
        /// E-mail, CPF/CNPJ, telefone ou placa já usados por outro cliente do posto.
        /// </summary>
        private ETipoErroResultadoAppFidelidade? BuscarDuplicado(Posto posto, DadosClienteAppFidelidade dados, Cliente proprio)
        {
            var outros = _dados.ClientesDoPosto(posto).Where(c => c != proprio).ToList();
            var cpf = SoDigitos(dados.CpfCnpj);
            var telefone = SoDigitos(dados.Telefone);
            var placas = Placas(dados.Placas);

            if (outros.Any(c => string.Equals(c.Dados.Login?.Trim(), dados.Login.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                return ETipoErroResultadoAppFidelidade.EmailJaUtilizado;
            }

            if (cpf != "" && outros.Any(c => SoDigitos(c.Dados.CpfCnpj) == cpf))
            {
                return ETipoErroResultadoAppFidelidade.CpfCnpjJaFoiUtilizado;
            }

            if (telefone != "" && outros.Any(c => SoDigitos(c.Dados.Telefone) == telefone))
            {
                return ETipoErroResultadoAppFidelidade.TelefoneJaUtilizado;
            }

            if (placas.Count > 0 && outros.Any(c => Placas(c.Dados.Placas).Overlaps(placas)))
            {
                return ETipoErroResultadoAppFidelidade.PlacaJaUtilizada;
            }

            return null;
        }

        private static string SoDigitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        private static HashSet<string> Placas(string texto)
        {
            return new HashSet<string>((texto ?? "")
                .Split(new[] { ',', ';', '/', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => new string(p.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant())
                .Where(p => p != ""));
        }

        private ResultadoAppFidelidade Logar(Posto posto, string login, string senha, string loginSocial)
        {
            var cliente = _dados.BuscarCliente(posto, login);

            if (cliente == null)
            {
                return Erro(ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos);
            }

            var autenticado = string.IsNullOrWhiteSpace(loginSocial)
                ? !string.IsNullOrEmpty(senha) && senha == cliente.Dados.Senha
                : loginSocial == cliente.Dados.CadastroSocial;

            if (!autenticado)
            {
                return Erro(ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos);
            }

            if (cliente.Ativo && !string.IsNullOrEmpty(cliente.CodigoAtivacao))
            {
                EnviarCodigoAtivacao(posto, cliente);
            }

            return SituacaoConta(posto, cliente);
        }

        /// <summary>
        /// A resposta de um login aceito: o que a situação da conta pede, ou as informações do cliente.
        /// </summary>
        private ResultadoAppFidelidade SituacaoConta(Posto posto, Cliente cliente)
        {
            if (!cliente.Ativo)
            {
                return Erro(ETipoErroResultadoAppFidelidade.CadastroInativo);
            }

            if (!string.IsNullOrEmpty(cliente.CodigoAtivacao))
            {
                return Erro(ETipoErroResultadoAppFidelidade.ValidarCodigoAtivacao, cliente.CodigoAtivacao);
            }

            if (cliente.RedefinirSenha)
            {
                return Erro(ETipoErroResultadoAppFidelidade.RedefinirSenha);
            }

            return new ResultadoAppFidelidade { Sucesso = true, Informacoes = Informacoes(posto, cliente) };
        }

        private ResultadoAppFidelidade Ativar(Posto posto, string login, string senha)
        {
            var cliente = _dados.BuscarCliente(posto, login);

            if (cliente == null)
            {
                return Erro(ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos);
            }

            var senhaAceita = senha == cliente.Dados.Senha
                || (!string.IsNullOrEmpty(cliente.Dados.CadastroSocial) && (string.IsNullOrEmpty(senha) || senha == cliente.Dados.CadastroSocial));

            if (!senhaAceita)
            {
                return Erro(ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos);
            }

            if (cliente.Ativo && cliente.CodigoAtivacao != null)
            {
                cliente.CodigoAtivacao = null;
                _dados.SalvarClientes();
            }

            return SituacaoConta(posto, cliente);
        }

        private ResultadoAppFidelidade Recuperar(Posto posto, string login, string senha)
        {
            var cliente = _dados.BuscarCliente(posto, login);

            if (cliente == null)
            {
                return Erro(ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos);
            }

            if (!cliente.Ativo)
            {
                return Erro(ETipoErroResultadoAppFidelidade.CadastroInativo);
            }

            if (string.IsNullOrWhiteSpace(senha))
            {
                var novaSenha = GerarTexto(6);

                cliente.Dados.Senha = novaSenha;
                cliente.RedefinirSenha = true;
                _dados.SalvarClientes();

                UltimaSenhaGerada = novaSenha;
                Escrever($"[{posto.Alias}] Nova senha para {cliente.Dados.Login}: {novaSenha}");

                return new ResultadoAppFidelidade { Sucesso = true };
            }

            cliente.Dados.Senha = senha.Trim();
            cliente.RedefinirSenha = false;
            _dados.SalvarClientes();

            return SituacaoConta(posto, cliente);
        }

        private void EnviarCodigoAtivacao(Posto posto, Cliente cliente)
        {
            UltimoCodigoAtivacao = cliente.CodigoAtivacao;
            Escrever($"[{posto.Alias}] Código de ativação para {cliente.Dados.Login}: {cliente.CodigoAtivacao}");
        }

        /// <summary>
        /// O JSON de InformacoesAppFidelidade que o app lê depois de um login aceito.
        /// </summary>
        private string Informacoes(Posto posto, Cliente cliente)
        {
            if (string.IsNullOrEmpty(cliente.CodigoAbastecida) || cliente.ValidadeCodigoAbastecida == null
                || cliente.ValidadeCodigoAbastecida.Value < DateTime.Now)
            {
                cliente.CodigoAbastecida = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                cliente.ValidadeCodigoAbastecida = DateTime.Today.AddDays(7).AddMinutes(-1);
                _dados.SalvarClientes();
            }

            var informacoes = new InformacoesAppFidelidade
            {
                DadosCliente = cliente.Dados,
                Promocoes = posto.Promocoes,
                Unidades = posto.Unidades,
                Abastecidas = cliente.Abastecidas.OrderByDescending(a => a.Emissao).ToList(),
                Rebates = cliente.Rebates,
                Notificacoes = cliente.Notificacoes.OrderByDescending(n => n.DataHora).ToList(),
                CodigoAbastecida = cliente.CodigoAbastecida,
                ValidadeCodigoAbastecida = cliente.ValidadeCodigoAbastecida.Value
            };

            return JsonConvert.SerializeObject(informacoes, Newtonsoft.Json.Formatting.None, BaseDados.Configuracao);
        }

        #endregion

        #region Serviço de CEP

        private (int, byte[]) AtenderCep(XElement operacao)
        {
            if (operacao.Name.LocalName != "consultaCEP")
            {
                return OperacaoDesconhecida(operacao);
            }

            var cep = SoDigitos(operacao.Descendants().FirstOrDefault(e => e.Name.LocalName == "cep")?.Value);
            CepService.enderecoERP endereco;

            lock (_trava)
            {
                // Only CEPs listed in the data folder are found here. Any other CEP, even a real
                // one, gives the CEP NAO ENCONTRADO fault, unlike the real CEP service, which
                // looks up the national postal code base.
                endereco = cep.Length == 8 ? _dados.Ceps.FirstOrDefault(c => SoDigitos(c.cep) == cep) : null;
            }

            if (endereco == null)
            {
                return (500, Falha("s:Server", MensagemCepNaoEncontrado));
            }

            // Com o contrato gerado sem MessageContract, o cliente embrulha a mensagem num parâmetro
            // "request" e lê a resposta em consultaCEPResult, tudo no namespace do serviço. Sem esse
            // embrulho, responde como o serviço original: "return" e os campos sem namespace.
            var embrulhado = operacao.Elements().Any(e => e.Name.LocalName == "request");
            var namespaceCampos = embrulhado ? NamespaceCorreios : "";
            var serializador = new XmlSerializer(typeof(CepService.enderecoERP), null, Type.EmptyTypes,
                new XmlRootAttribute("return") { Namespace = namespaceCampos }, namespaceCampos);

            return (200, Envelope(escritor =>
            {
                escritor.WriteStartElement("ns2", "consultaCEPResponse", NamespaceCorreios);

                if (embrulhado)
                {
                    escritor.WriteStartElement("consultaCEPResult", NamespaceCorreios);
                }

                serializador.Serialize(escritor, endereco);

                if (embrulhado)
                {
                    escritor.WriteEndElement();
                }

                escritor.WriteEndElement();
            }));
        }

        #endregion

        /// <summary>
        /// Altera os dados de um cliente (o que o posto registra entre um login e outro) e os grava.
        /// </summary>
        public void AlterarCliente(string alias, string login, Action<Cliente> alteracao)
        {
            lock (_trava)
            {
                alteracao(ClienteExistente(alias, login));
                _dados.SalvarClientes();
            }
        }

        private Cliente ClienteExistente(string alias, string login)
        {
            var posto = _dados.BuscarPosto(alias) ?? throw new ArgumentException($"Posto desconhecido: {alias}.", nameof(alias));

            return _dados.BuscarCliente(posto, login) ?? throw new ArgumentException($"Cliente desconhecido no posto {alias}: {login}.", nameof(login));
        }

        private void Escrever(string linha)
        {
            lock (_trava)
            {
                _saida.WriteLine(linha);
                _saida.Flush();
            }
        }

        private static string GerarTexto(int tamanho)
        {
            var caracteres = new char[tamanho];

            for (var i = 0; i < tamanho; i++)
            {
                caracteres[i] = CaracteresCodigo[RandomNumberGenerator.GetInt32(CaracteresCodigo.Length)];
            }

            return new string(caracteres);
        }
    }
}
