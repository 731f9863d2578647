/*
 * Callback signature reporting whether an access token request succeeded, along with its response.
 */
namespace Twitter
{
    public delegate void AccessTokenCallback(bool success, AccessTokenResponse response);
}
