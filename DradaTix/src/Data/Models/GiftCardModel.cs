using System;

namespace DradaTix.Data.Models
{
    /// <summary>
    /// One gift card of the user, named by its description.
    /// </summary>
    public class GiftCardModel
    {
        public GiftCardModel(string name)
        {
            Card_Name = name;
        }

        public int Card_ID { get; set; }
        public string Card_Name { get; set; }
        public int Card_AllExports { get; set; }
        public int Card_UsableExports { get; set; }
        public DateTime Card_StartTime { get; set; }
        public DateTime Card_EndTime { get; set; }
    }
}
