/*
 * Pairs a string identifier with an integer count.
 */
namespace DradaTix.Models
{
    public class ModelTimes
    {
		public string Id { get; set; }
		public int Count { get; set; }
	}
}
