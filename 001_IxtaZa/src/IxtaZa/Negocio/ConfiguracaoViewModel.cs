/*
 * Backs a push-notification toggle on the settings screen: it starts from the saved login
 * configuration, then registers or disables notifications each time the user changes it.
 */
using DravonexComandas.ViewModels;

namespace IxtaZa.Negocio
{
    public class ConfiguracaoViewModel : BaseViewModel
    {
        Xamarin.Forms.Page _pagina;

        public ConfiguracaoViewModel(Xamarin.Forms.Page pagina)
        {
            _pagina = pagina;
            // Sets the field directly so nothing is registered during construction; a missing
            // configuration counts as enabled.
            _notificacaoAtiva = App.ConfiguracaoLogin?.DesabilitarNotificacao != true;
        }

        bool _notificacaoAtiva = true;
        public bool NotificacaoAtiva
        {
            get { return _notificacaoAtiva; }
            set
            {
                // Only a real change triggers the call, and because that call is async void, the
                // setter returns before it finishes.
                if (_notificacaoAtiva != value)
                {
                    AtivarDesativarNotificacoes(value);
                }

                _notificacaoAtiva = value;
                OnPropertyChanged("NotificacaoAtiva");
            }
        }

        async void AtivarDesativarNotificacoes(bool ativar)
        {
            if (ativar)
                await App.RegistrarNotificacoes();
            else
                await App.DesabilitarNotificacoes(true);
        }
    }
}
