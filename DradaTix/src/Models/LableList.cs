/*
 * Plain data holder with three numbered groups of nickname and comment strings, further text
 * fields, a backcolor string and a show flag; it raises no change notifications.
 */
namespace DradaTix.Models
{
	public class LableList
	{
		public string nicknamezhu1 { get; set; }
		 public string nicknameci1 { get; set; }
		public string comments1 { get; set; }
		 public string nicknamezhu2 { get; set; }
		 public string nicknameci2 { get; set; }
		public string comments2 { get; set; }
		public string nicknamezhu3 { get; set; }
		 public string nicknameci3 { get; set; }
		public string comments3 { get; set; }
		public string huifu { get; set; }
		public string backcolor { get; set; }
		public string xiangqing { get; set; }
		public  bool show { get; set; }

	}
}
