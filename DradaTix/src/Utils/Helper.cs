/*
 * Declares a class with only an empty constructor, holding no state or behavior.
 */
namespace DradaTix.Utils
{
    public class Helper
    {
        public Helper()
        {
        }
    }
}
