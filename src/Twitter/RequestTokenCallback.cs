/*
 * Callback signature reporting whether a request token request succeeded, along with its response.
 */
namespace Twitter
{
    public delegate void RequestTokenCallback(bool success, RequestTokenResponse response);
}
