/*
 * A download queue row keyed by FpMd5. DatabaseContext filters these rows by UserId and Completed
 * and sorts them by Order.
 */
using DradaTix.Models;
using System.ComponentModel.DataAnnotations;

namespace DradaTix.Data.Models
{
    public class Download
    {
        [Key]
        public string FpMd5 { get; set; }
        [Required]
        public string Name { get; set; }

        [Required]
        public string UserId { get; set; }

        [Required]
        public int Order { get; set; }

        [Required]
        public bool Completed { get; set; }
    }
}
