using DradaTix.Models;
using System.ComponentModel.DataAnnotations;

namespace DradaTix.Data.Models
{
    /// <summary>
    /// Upload queue row keyed by file hash; Uploaded records that the archive is sent, so a retry
    /// only sends the cover.
    /// </summary>
    public class Upload
    {
        [Key]
        public string FpMd5 { get; set; }
        [Required]
        public string Path { get; set; }
        [Required]
        public string Name { get; set; }

        [Required]
        public string UserId { get; set; }

        [Required]
        public int Order { get; set; }

        public ProjectType Type { get; set; }

        [Required]
        public bool Completed { get; set; }

        public bool Uploaded { get; set; }
    }
}
