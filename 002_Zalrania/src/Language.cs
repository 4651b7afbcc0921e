/*
 * Three content languages, numbered implicitly from Nederlands as 0 to Engels as 2.
 */
namespace Zalrania
{
    public enum Language
    {
        Nederlands,
        Duits,
        Engels
    }
}
