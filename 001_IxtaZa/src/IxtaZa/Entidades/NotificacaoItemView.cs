using Xamarin.Forms;

namespace IxtaZa.Entidades
{
    public class NotificacaoItemView
    {
        public NotificacaoItemView(NotificacaoJsonAppFidelidade notificacao)
        {
            Notificacao = notificacao;
        }

        /// <summary>
        /// Propriedade que contem a cor 1 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor1
        {
            get { return App.Cor1; }
        }

        /// <summary>
        /// Propriedade que contem a cor 2 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor2
        {
            get { return App.Cor2; }
        }

        /// <summary>
        /// Propriedade que contem a cor 3 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor3
        {
            get { return App.Cor3; }
        }

        /// <summary>
        /// Propriedade que contem a cor 4 que está disponivel e salvo no aparelho do cliente.
        /// </summary>
        public Xamarin.Forms.Color Cor4
        {
            get { return App.Cor4; }
        }

        /// <summary>
        /// Propriedade que contem a descricao da Notifição.
        /// </summary>
        public string Descricao
        {
            get
            {
                return Notificacao.Descricao;
            }
        }

        /// <summary>
        /// Propriedade que contem a DataHora da Notificacao.
        /// </summary>
        public string DataHora
        {
            get
            {
                return Notificacao.DataHora.ToString("dddd, dd/MM HH:mm");
            }
        }

        /// <summary>
        /// Propriedade que contem o objeto da Notificação.
        /// </summary>
        public NotificacaoJsonAppFidelidade Notificacao { get; set; }
    }
}
