/*
 * Names the kinds of loyalty-app messages, from registration and login to connectivity checks.
 */
namespace IxtaZa.Entidades
{
    public enum ETipoMensagemAppFidelidade
    {
        NovoCadastro,
        Login,
        RedefinirSenha,
        GerarCodigoDesconto,
        AtualizarDadosCadastro,
        TestarConectividade,
        ValidarCodigoCadastro
    }
}
