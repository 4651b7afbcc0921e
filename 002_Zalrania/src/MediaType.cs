/*
 * Media kinds: Afbeelding is 0, Video is 1, and Unknown is set to 999.
 */
namespace Zalrania
{
    public enum MediaType
    {
        Afbeelding,
        Video,
        Unknown = 999
    }
}
