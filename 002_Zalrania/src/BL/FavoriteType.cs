/*
 * Favorite kinds numbered from 1, so the default value 0 matches no member.
 */
namespace Zalrania.BL
{
    public enum FavoriteType
    {
        Page = 1,
        Coupon = 2,
        Calendar = 3
    }
}
