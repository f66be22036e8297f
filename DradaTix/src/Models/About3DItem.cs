/*
 * Holds a display text paired with an icon font string.
 */
namespace DradaTix.Models
{
   public class About3DItem
    {
        public string About3DText { set; get; }
        public string About3DIconFont { set; get; }
    }
}
