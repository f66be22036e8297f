/*
 * Holds export-related values for one item: an identifier string, an iOS product id, a decimal
 * price and two permission flags. The attribute makes PropertyChanged.Fody add
 * INotifyPropertyChanged and raise PropertyChanged from each setter. Each setter stores a value
 * only when it differs from the current one.
 */
using PropertyChanged;
using Rg.Plugins.Popup.Pages;
using System;

namespace DradaTix.ViewModels
{
    [AddINotifyPropertyChangedInterface]
    public class ExportInfo
    {
        private string fpid;

        public string Fpid
        {
            get { return fpid; }
            set
            {
                // The comparison is ordinal, so values that differ only in case, such as "a" and
                // "A", count as a change.
                if (!String.Equals(fpid, value, StringComparison.Ordinal))
                {
                    fpid = value;
                }
            }
        }


        private string iosProductId;

        public string IosProductId
        {
            get { return iosProductId; }
            set
            {
                if (!String.Equals(iosProductId, value, StringComparison.Ordinal))
                {
                    iosProductId = value;
                }
            }
        }

        /// <summary>
        /// decimal.Equals compares numeric value and not scale, so setting 1.00 while 1.0 is stored
        /// counts as no change, and the stored 1.0 keeps its scale.
        /// </summary>
        private decimal price;

        public decimal Price
        {
            get { return price; }
            set
            {
                if (!decimal.Equals(price, value))
                {
                    price = value;
                }
            }
        }
        private bool canCopyCode = false;

        public bool CanCopyCode
        {
            get { return canCopyCode; }
            set
            {
                if (canCopyCode != value)
                {
                    canCopyCode = value;
                }
            }
        }
        private bool canExportModel = false;

        public bool CanExportModel
        {
            get { return canExportModel; }
            set
            {
                if (canExportModel != value)
                {
                    canExportModel = value;
                }
            }
        }
    }
}
