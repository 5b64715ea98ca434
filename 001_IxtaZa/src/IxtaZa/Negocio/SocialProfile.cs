/*
 * Social-login user profile read from JSON through Newtonsoft, with snake_case keys mapped onto
 * these properties.
 */
using Newtonsoft.Json;

namespace IxtaZa.Negocio
{
    public class SocialProfile
    {
        [JsonProperty("email")]
        public string Email { get; internal set; }
        [JsonProperty("first_name")]
        public string FirstName { get; internal set; }
        /// <summary>
        /// The JSON key "id" fills UserId.
        /// </summary>
        [JsonProperty("id")]
        public string UserId { get; internal set; }
        [JsonProperty("last_name")]
        public string LastName { get; internal set; }
        public bool LoginApple { get; set; }
    }
}
