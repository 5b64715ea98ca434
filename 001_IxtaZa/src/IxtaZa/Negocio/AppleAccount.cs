/*
 * Holds the email, name, token, user status and user id of an Apple account.
 */
namespace IxtaZa.Negocio
{
    public class AppleAccount
    {
        public string Email { get; set; }
        public string Name { get; set; }
        public string Token { get; set; }
        public string RealUserStatus { get; set; }
        public string UserId { get; set; }
    }
}
