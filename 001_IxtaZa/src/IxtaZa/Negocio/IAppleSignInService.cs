/*
 * Declares Apple sign-in: an availability flag, a credential-state lookup by user id, and a
 * sign-in returning an account.
 */
using System.Threading.Tasks;

namespace IxtaZa.Negocio
{
    public enum AppleSignInCredentialState
    {
        Authorized,
        Revoked,
        NotFound,
        Unknown
    }

    public interface IAppleSignInService
    {
        bool IsAvailable { get; }

        Task<AppleSignInCredentialState> GetCredentialStateAsync(string userId);

        Task<AppleAccount> SignInAsync();
    }
}
