/*
 * Callback signature reporting only whether posting a tweet succeeded.
 */
namespace Twitter
{
    public delegate void PostTweetCallback(bool success);
}
