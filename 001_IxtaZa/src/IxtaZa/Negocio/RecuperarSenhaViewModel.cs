/*
 * Runs a password-recovery request through ProxyAppFidelidade and reacts to the result on the page
 * it was given. An empty senha asks for a new password and then closes the page. A non-empty senha
 * sets that password, configures the app, saves the login and opens the main loyalty page. IsBusy
 * stops overlapping requests.
 */
using DravonexComandas.ViewModels;
using AppFidelidadeApi;
using System;
using Xamarin.Forms;

namespace IxtaZa.Negocio
{
    public class RecuperarSenhaViewModel : BaseViewModel
    {
        /// <summary>
        /// Page used for every alert and navigation call; it is set once in the constructor.
        /// </summary>
        private Page _pagina;

        public RecuperarSenhaViewModel(Page pagina)
        {
            _pagina = pagina;
        }

        /// <summary>
        /// Being async void, callers cannot await it or observe its exceptions, so every failure is
        /// handled inside.
        /// </summary>
        public async void RecuperarSenha(string login, string senha = "")
        {
            // A second call while one is pending returns at once; IsBusy is cleared only in the
            // finally block.
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                var resultado = await new ProxyAppFidelidade().RecuperarSenha(login, senha);

                if (resultado.Sucesso)
                {
                    if (string.IsNullOrWhiteSpace(senha))
                    {
                        await _pagina.DisplayAlert("Nova Senha", "Enviamos uma nova senha para seu e-mail e celular.", "OK");

                        // Stores when recovery was requested in shared App state.
                        App.HorarioSolicitadoRecuperacaoSenha = DateTime.Now;

                        // The page is closed with PopModalAsync on Android and PopAsync elsewhere.
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            await _pagina.Navigation.PopModalAsync();
                        }
                        else
                        {
                            await _pagina.Navigation.PopAsync();
                        }
                    }
                    else
                    {
                        await _pagina.DisplayAlert("Nova Senha", "Sua senha foi redefinida.", "OK");

                        // Runs before SalvarDadosLogin, which reads its alias from
                        // App.ConfiguracoesAppFidelidade.
                        App.ConfigurarApp(resultado.Informacoes);
                        SqLiteNegocio.SalvarDadosLogin(login, senha, "", App.ConfiguracoesAppFidelidade.Alias);

                        await App.RegistrarNotificacoesAutomaticamenteNoLogin();

                        var page = new Pages.FidelidadeMainPage();

                        // Outside Android the main page gets a NavigationPage whose bar uses Cor1
                        // and Cor2.
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            await _pagina.Navigation.PushModalAsync(page);
                        }
                        else
                        {
                            await _pagina.Navigation.PushModalAsync(new NavigationPage(page)
                            {
                                BarBackgroundColor = Cor1,
                                BarTextColor = Cor2
                            });
                        }
                    }
                }
                else
                {
                    // Two error types get their own messages; every other failure shows the
                    // generic error.
                    if(resultado.TipoErro == ETipoErroResultadoAppFidelidade.UsuarioOuSenhaInvalidos)
                        await _pagina.DisplayAlert("Ops!", "Não encontramos uma conta com o e-mail informado.", "OK");
                    else if (resultado.TipoErro == ETipoErroResultadoAppFidelidade.CadastroInativo)
                        await _pagina.DisplayAlert("Ops!", "A conta com e-mail informado está inativa.", "OK");
                    else
                        await App.ExibirErroGenerico(_pagina);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from navigation or saving, ends in the generic
                // error alert.
                await App.ExibirErroGenerico(_pagina);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
