/*
 * Request body for adding an address; JsonConvert writes these property names as JSON keys exactly
 * as spelled.
 */
namespace DradaTix.ViewModels
{
    public class AddMailingModel
    {
        public string provinceName { get; set; }
        public string cityName { get; set; }
        public string districtName { get; set; }

        public string consignee { get; set; }
        public string mobile { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// New addresses are marked default unless the caller sets this to false.
        /// </summary>
        public bool isDefault { get; set; } = true;
    }
}
