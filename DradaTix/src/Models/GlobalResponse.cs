/*
 * Wraps a result with a status Code, a Succeeded flag, payload Data of type T, and untyped Errors,
 * Extras and Timestamp.
 */
namespace DradaTix.Models
{
	public class GlobalResponse<T>
	{
		public int Code { get; set; }
		public T Data { get; set; }
		public bool Succeeded { get; set; }
		public object Errors { get; set; }
		public object Extras { get; set; }
		public long Timestamp { get; set; }
	}
}
