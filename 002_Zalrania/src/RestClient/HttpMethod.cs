/*
 * HTTP verbs, numbered implicitly from Get as 0 to Delete as 3.
 */
namespace Zalrania.RestClient
{
    public enum HttpMethod
    {
        Get,
        Post,
        Put,
        Delete
    }
}
