/*
 * Payment request data; Discount starts at 1 and Body at a fixed text, so unset values still carry
 * defaults.
 */
namespace DradaTix.Models
{
    public class Pay
    {
		public int ID { get; set; }
		public string OrderId { get; set; }
		public string Subject { get; set; }
		public float Price { get; set; }
		public float Discount { get; set; } = 1;
		public string AliPrepayIdUrl { get; set; }
		public string WeChatPrepayIdUrl { get; set; }
		public string Body { get; set; } = "app支付";
		public bool IsFp { get; set; }
		public string Fp_ID { get; set; }
	}
}
