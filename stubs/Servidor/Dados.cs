// Stand-in for the central service, each station's loyalty API and the CEP service: the data that
// they keep. The folder holds postos.json (stations with their promotions and units), clientes.json
// (each station's customers; saved back whenever one changes) and ceps.json (the addresses).

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using AppFidelidadeApi;
using IxtaZa.Entidades;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Servidor
{
    /// <summary>
    /// Um posto: a configuração que o serviço central entrega e o que a API do posto mostra.
    /// </summary>
    public sealed class Posto
    {
        public string Alias { get; set; }

        public string NomeExibicao { get; set; }

        /// <summary>
        /// Cidade no formato em que o app pesquisa: "NOME - UF".
        /// </summary>
        public string Cidade { get; set; }

        public string Cor1 { get; set; }

        public string Cor2 { get; set; }

        public string Cor3 { get; set; }

        public string Cor4 { get; set; }

        public string ChaveDeAcesso { get; set; }

        /// <summary>
        /// Logotipo, PNG em base64.
        /// </summary>
        public string Imagem { get; set; }

        /// <summary>
        /// Preenchido na partida com a porta em uso ("127.0.0.1:PORTA/posto/ALIAS").
        /// </summary>
        [JsonIgnore]
        public string EnderecoIp { get; set; }

        public List<PromocaoAppFidelidade> Promocoes { get; set; } = new List<PromocaoAppFidelidade>();

        public List<UnidadeAppFidelidade> Unidades { get; set; } = new List<UnidadeAppFidelidade>();
    }

    /// <summary>
    /// Um cliente de um posto, com a situação da conta e o seu histórico.
    /// </summary>
    public sealed class Cliente
    {
        public string Alias { get; set; }

        /// <summary>
        /// Falso: a conta está inativa (CadastroInativo).
        /// </summary>
        public bool Ativo { get; set; } = true;

        /// <summary>
        /// Preenchido enquanto a conta aguarda ativação (ValidarCodigoAtivacao).
        /// </summary>
        public string CodigoAtivacao { get; set; }

        /// <summary>
        /// Verdadeiro depois de uma senha gerada por RecuperarSenha, até o cliente escolher outra.
        /// </summary>
        public bool RedefinirSenha { get; set; }

        public DadosClienteAppFidelidade Dados { get; set; } = new DadosClienteAppFidelidade();

        public string CodigoAbastecida { get; set; }

        public DateTime? ValidadeCodigoAbastecida { get; set; }

        public List<HistoricoAbastecidaAppFidelidade> Abastecidas { get; set; } = new List<HistoricoAbastecidaAppFidelidade>();

        public List<RebateAppFidelidade> Rebates { get; set; } = new List<RebateAppFidelidade>();

        public List<NotificacaoJsonAppFidelidade> Notificacoes { get; set; } = new List<NotificacaoJsonAppFidelidade>();
    }

    /// <summary>
    /// Lê e grava os arquivos da pasta de dados.
    /// </summary>
    public sealed class BaseDados
    {
        public const string ArquivoPostos = "postos.json";
        public const string ArquivoClientes = "clientes.json";
        public const string ArquivoCeps = "ceps.json";

        /// <summary>
        /// Só as propriedades graváveis: as calculadas (cores do app, ExibirEmail...) ficam de fora.
        /// </summary>
        private sealed class ResolvedorGravaveis : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var propriedade = base.CreateProperty(member, memberSerialization);

                if (!propriedade.Writable)
                {
                    propriedade.Ignored = true;
                }

                return propriedade;
            }
        }

        public static readonly JsonSerializerSettings Configuracao = new JsonSerializerSettings
        {
            ContractResolver = new ResolvedorGravaveis(),
            NullValueHandling = NullValueHandling.Ignore,
            DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
            Formatting = Formatting.Indented
        };

        public string Pasta { get; }

        public List<Posto> Postos { get; private set; }

        public List<Cliente> Clientes { get; private set; }

        public List<CepService.enderecoERP> Ceps { get; private set; }

        public BaseDados(string pasta)
        {
            Pasta = pasta;
        }

        /// <summary>
        /// Pasta "dados" que acompanha o programa (copiada para a saída do build).
        /// </summary>
        public static string PastaOriginal()
        {
            var local = Path.GetDirectoryName(typeof(BaseDados).Assembly.Location);
            var pasta = Path.Combine(string.IsNullOrEmpty(local) ? AppContext.BaseDirectory : local, "dados");

            if (!Directory.Exists(pasta))
            {
                pasta = Path.Combine(AppContext.BaseDirectory, "dados");
            }

            return pasta;
        }

        /// <summary>
        /// Copia para a pasta os arquivos que ainda não estão nela.
        /// </summary>
        public static void CompletarPasta(string pasta)
        {
            var original = PastaOriginal();

            Directory.CreateDirectory(pasta);

            foreach (var arquivo in new[] { ArquivoPostos, ArquivoClientes, ArquivoCeps })
            {
                var destino = Path.Combine(pasta, arquivo);

                if (!File.Exists(destino))
                {
                    File.Copy(Path.Combine(original, arquivo), destino);
                }
            }
        }

        public void Carregar()
        {
            Postos = Ler<List<Posto>>(ArquivoPostos) ?? new List<Posto>();
            Clientes = Ler<List<Cliente>>(ArquivoClientes) ?? new List<Cliente>();
            Ceps = Ler<List<CepService.enderecoERP>>(ArquivoCeps) ?? new List<CepService.enderecoERP>();
        }

        public void SalvarClientes()
        {
            var destino = Path.Combine(Pasta, ArquivoClientes);
            var temporario = destino + ".tmp";

            File.WriteAllText(temporario, JsonConvert.SerializeObject(Clientes, Configuracao), new UTF8Encoding(false));
            File.Move(temporario, destino, true);
        }

        private T Ler<T>(string arquivo)
        {
            var caminho = Path.Combine(Pasta, arquivo);

            return File.Exists(caminho) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(caminho), Configuracao) : default;
        }

        public Posto BuscarPosto(string alias)
        {
            return Postos.FirstOrDefault(p => string.Equals(p.Alias, alias?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<Cliente> ClientesDoPosto(Posto posto)
        {
            return Clientes.Where(c => string.Equals(c.Alias, posto.Alias, StringComparison.OrdinalIgnoreCase));
        }

        public Cliente BuscarCliente(Posto posto, string login)
        {
            if (string.IsNullOrWhiteSpace(login))
            {
                return null;
            }

            return ClientesDoPosto(posto).FirstOrDefault(c => string.Equals(c.Dados?.Login?.Trim(), login.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public long ProximaPessoaId()
        {
            return Clientes.Count == 0 ? 1 : Clientes.Max(c => c.Dados?.PessoaId ?? 0) + 1;
        }
    }
}
