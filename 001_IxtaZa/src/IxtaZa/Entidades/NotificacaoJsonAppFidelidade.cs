/*
 * Plain data for one notification, formatted for display by NotificacaoItemView.
 */
using System;

namespace IxtaZa.Entidades
{
    public class NotificacaoJsonAppFidelidade
    {
        public long Id { get; set; }

        public string Descricao { get; set; }

        public DateTime DataHora { get; set; }
    }
}
