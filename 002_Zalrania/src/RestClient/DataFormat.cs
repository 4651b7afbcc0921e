/*
 * Payload formats, numbered implicitly from Json as 0 to Image as 3.
 */
namespace Zalrania.RestClient
{
    public enum DataFormat 
    {
        Json,
        Xml,
        None,
        Image
    }
}
