using SQLite;
using System;

namespace IxtaZa.Entidades
{
    /// <summary>
    /// Entidade que contem as informações da tabela SQLite do Login do Cliente do App. Nome(Tabela): configuracaologin
    /// </summary>
    [Table("configuracaologin")]
    public class ConfiguracaoLogin
    {
        [PrimaryKey]
        [Column("id")]
        public int Id { get; set; }

        [Column("email")]
        public string Email { get; set; }

        [Column("senha")]
        public string Senha { get; set; }

        [Column("idloginsocial")]
        public string LoginSocial { get; set; }

        [Column("alias")]
        public string Alias { get; set; }

        [Column("ultimahoralidonotificacao")]
        public DateTime? UltimaHoraLidoNotificacao { get; set; }

        [Column("desabilitarnotificacao")]
        public bool DesabilitarNotificacao { get; set; }

        [Column("nomeroacessonotificacoes")]
        public int NumeroAcessoNotificacoes { get; set; }
    }
}
