/*
 * Declares a two-member enum whose implicit values follow declaration order: Show is 0, Hide is 1.
 */
namespace Prisalia.ShareProduct.BLL.UI
{
    public enum eContactInfoState
    {
        Show,
        Hide,
    }
   
}
