using SQLite;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade que contem as informações da tabela SQLite da Configuração Inicial do App. Nome(Tabela): configuracaoinicial
    /// </summary>
    [Table("configuracaoinicial")]
    public class ConfiguracaoInicial
    {
        [PrimaryKey]
        [Column("id")]
        public long Id { get; set; }

        [Column("enderecoip")]
        public string EnderecoIp { get; set; }

        [Column("cor1")]
        public string Cor1 { get; set; }

        [Column("cor2")]
        public string Cor2 { get; set; }

        [Column("cor3")]
        public string Cor3 { get; set; }

        [Column("cor4")]
        public string Cor4 { get; set; }

        [Column("imagem")]
        public string Imagem { get; set; }

        [Column("nomeexibicao")]
        public string NomeExibicao { get; set; }

        [Column("alias")]
        public string Alias { get; set; }
    }
}
