/*
 * Models a cloud storage package and builds its matching Pay order when constructed;
 * PropertyChanged.Fody weaves change notification into the properties.
 */
using PropertyChanged;
using System;

namespace DradaTix.Models
{
    [AddINotifyPropertyChangedInterface]
    public class Cloud
    {
        /// <summary>
        /// 容量大小
        /// </summary>
        public long Memory { get; set; }
        public float Price { get; set; }
        public int GoodsID { set; get; }

        public Pay Pay { set; get; } = new Pay();

        /// <summary>
        /// Copies ID and Price into Pay and builds its subject from Memory; for example, Memory 50
        /// gives "50GB云空间". Pay is initialised inline before this body runs.
        /// </summary>
        public Cloud(int ID,float Price,long Memory)
        {
            this.Memory = Memory;
            this.Price = Price;
            this.GoodsID = ID;
            this.Pay.ID = ID;
            this.Pay.Price = Price;
            Pay.Subject = Memory + "GB云空间";
        }
    }
}
