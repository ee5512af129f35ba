/*
 * Holds the token fields of an authorization reply; expires_in is kept as text, not as a number.
 */
namespace PELLABEX.Core.Terminal.Unattended
{
    public class TokenResponse
    {
        public string access_token { get; set; }
        public string scope { get; set; }
        public string token_type { get; set; }
        public string expires_in { get; set; }
    }
}
