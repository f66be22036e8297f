/*
 * Holds one cloud purchase record as package and time strings.
 */
namespace DradaTix.Models
{
    public class CloudRecord
    {
        public string Package { set; get; }

        public string Time { set; get; }
    }
}
