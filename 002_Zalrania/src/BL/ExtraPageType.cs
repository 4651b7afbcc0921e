/*
 * Extra page kinds numbered 0 to 3, with Onbekend set apart at 999.
 */
namespace Zalrania.BL
{
    public enum ExtraPageType
    {
        About,
        Information,
        HolwerdZalrania,
        ZalraniaHolwerd,
        Onbekend = 999
    }
}
