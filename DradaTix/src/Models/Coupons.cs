/*
 * Describes one coupon and derives display strings for its creation and expiry times in the format
 * yyyy.MM.dd HH:mm.
 */
using System;

namespace DradaTix.Models
{
    public class Coupons
    {
		public int Coupons_Id { get; set; }
		public string Coupons_Name { get; set; }
		public float Coupons_FaceValue { get; set; }
		public int Coupons_Type { get; set; }
		public DateTime Coupons_CreateTime { get; set; }

		public string CreateTime 
		{
			get
			{
				// Coupons_Id 4 gets a dash placeholder here and a null expiry in OverTime.
				if(Coupons_Id == 4)
                {
					return "-----";
                }
				return Coupons_CreateTime.ToString("yyyy.MM.dd HH:mm");
			}
			// Assignments are ignored; the value is always computed.
			set { }
		}
		public string OverTime
		{
			get
			{
				if (Coupons_Id == 4)
				{
					return null;
				}
				// Expiry is creation time plus Coupons_TimeLimit days, so a limit of 7 on a 10:30
				// creation gives 10:30 seven days later.
				var time = Coupons_CreateTime;
				time = time.AddDays(Coupons_TimeLimit);
				return time.ToString("yyyy.MM.dd HH:mm");
			}
			set { }
		}
		public int Coupons_TimeLimit { get; set; }
		public bool CanUse { get; set; }
		public int Coupons_WareHouse_Id { get; set; }
		public string ImageSouces { get; set; }
		public string ConditionsOfUse { get; set; }
	}
}
