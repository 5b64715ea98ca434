/*
 * Drives the activation-code screen. ReenviarCodigo gets a new code by logging in again and
 * returns whichever code is now current, while AtivarCadastro confirms the account, saves the
 * login locally and opens the main page. Both share the busy flag, so only one runs at a time.
 */
using DravonexComandas.ViewModels;
using AppFidelidadeApi;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using IxtaZa.Pages;

namespace IxtaZa.Negocio
{
    public class CodigoValidacaoViewModel : BaseViewModel
    {
        Page _pagina;

        public CodigoValidacaoViewModel(Page pagina)
        {
            _pagina = pagina;
        }

        /// <summary>
        /// Reenvia o código de validação para o servidor
        /// </summary>
        /// <param name="login">o login para se logar no servidor</param>
        /// <param name="senha">A senha do usuário</param>
        /// <returns>Retorna o código de validação que vai ser reenviado</returns>
        public async Task<string> ReenviarCodigo(string login, string senha, string codigo, string loginSocial)
        {
            // Starts as the caller's code, so the busy, failure and exception paths all return the
            // old code.
            string strRetorno = codigo;

            if (IsBusy)
                return strRetorno;

            try
            {
                if (!IsBusy)
                {
                    IsBusy = true;

                    // Resending works by repeating the login: a ValidarCodigoAtivacao reply shows
                    // the account still awaits activation, and its Informacoes becomes the
                    // returned code.
                    var result = await new ProxyAppFidelidade().Login(login, senha, loginSocial);

                    if (result.TipoErro == ETipoErroResultadoAppFidelidade.ValidarCodigoAtivacao)
                    {
                        await _pagina.DisplayAlert("Código reenviado!", "Reenviamos o código para seu e-mail e celular.", "OK");
                        strRetorno = result.Informacoes;
                    }
                    else
                    {
                        await _pagina.DisplayAlert("Ops, não foi possível reenviar código!", "Por favor, verifique sua conexão com a internet ou tente novamente mais tarde.", "OK");
                    }
                }
            }
            catch (Exception e)
            {
                await App.ExibirErroGenerico(_pagina);
            }
            finally
            {
                IsBusy = false;
            }

            return strRetorno;
        }

        /// <summary>
        /// Ativa o cadastro
        /// </summary>
        public async void AtivarCadastro(string login, string senha)
        {
            // The method is async void, so callers cannot await it or catch its exceptions; the
            // catch below is what keeps failures from escaping.
            if (IsBusy)
                return;

            try
            {
                if (!IsBusy)
                {
                    IsBusy = true;

                    var result = await new ProxyAppFidelidade().AtivarCadastro(login, senha);

                    if (result.Sucesso)
                    {
                        // The alias passed to SalvarDadosLogin is read after ConfigurarApp has run
                        // with the server reply.
                        App.ConfigurarApp(result.Informacoes);

                        SqLiteNegocio.SalvarDadosLogin(login, senha, "", App.ConfiguracoesAppFidelidade.Alias);
                        await App.RegistrarNotificacoesAutomaticamenteNoLogin();
                        var mainPage = new FidelidadeMainPage();

                        // On Android the main page is pushed bare; on other platforms it is
                        // wrapped in a NavigationPage with the Cor1/Cor2 bar colors.
                        if (Device.RuntimePlatform == Device.Android)
                            await _pagina.Navigation.PushModalAsync(mainPage);
                        else
                            await _pagina.Navigation.PushModalAsync(new NavigationPage(mainPage) { BarBackgroundColor = Cor1, BarTextColor = Cor2 });
                    }
                    else
                    {
                        // A failed activation shows only the generic error, not the server's error
                        // type.
                        await App.ExibirErroGenerico(_pagina);
                    }
                }
            }
            catch (Exception e)
            {
                await App.ExibirErroGenerico(_pagina);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
