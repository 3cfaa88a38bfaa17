/*
 * Supplies an image merge field that turns a text value from merge data into a PNG QR code.
 * GetImage looks up the value under the key held in TextField through GetText and hands it to
 * QRCodeSteps.GenerateQRCode. Setting TextField raises a property-change notification.
 * GetValidationIssues adds a data-path check on that key to the base class's issues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Text;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;

namespace Decisions.QRCodes
{
    public class GenerateQRCodeFieldExtension : AbstractImageMergeFieldExtension
    {
        public override byte[] GetImage(DataPair[] data)
        {
            string value = this.GetText(this.TextField, data);
            return QRCodeSteps.GenerateQRCode(value, ImageFormatTypes.PNG);
        }

        private string textField = null;
        [WritableValue]
        [PropertyClassification(new string[] { "Settings" }, "Text", 1)]
        [TextMergeFieldSelector(typeof(string))]
        [RequiredProperty("Text is required")]
        public virtual string TextField
        {
            get { return textField; }
            set 
            {
                textField = value;
                this.OnPropertyChanged("TextField");
            }
        }

        public override string Name
        {
            get
            {
                return "Generate QR Code";                
            }
        }

        /// <summary>
        /// Returns null when the key is absent from data, but throws when the key is present with a
        /// non-string value, such as a boxed integer, so missing data and mistyped data are told
        /// apart.
        /// </summary>
        private string GetText(string key, DataPair[] data)
        {
            object value;
            if (DataUtilities.TryGetValue(data, key, out value))
            {
                string result = value as string;
                if (result == null)
                    throw new Exception(String.Format("'{0}' could not be converted to string", key));
                return result;
            }
            return null;
        }
        
        public override TorveNor.ValidationIssue[] GetValidationIssues()
        {
            List<TorveNor.ValidationIssue> issues = new List<TorveNor.ValidationIssue>(base.GetValidationIssues());
            // An empty or unset TextField adds no path issues here beyond those from the base
            // class.
            if (!String.IsNullOrEmpty(this.TextField))
                issues.AddRange(this.GetValidationIssuesForDataPath(this.TextField, "TextField", typeof(string)));
            return issues.ToArray();
        }
    }
}
