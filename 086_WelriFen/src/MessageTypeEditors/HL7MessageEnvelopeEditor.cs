/*
 * Property editor attribute that converts between an HL7 envelope and file data for a file picker.
 * With no target type, it turns an envelope into a downloadable file. Otherwise it parses the
 * bytes of an uploaded file into HL7.
 */
using System;
using System.Text;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Properties;
using WelriFen.Parser;
using WelriFen.DataTypes;
using System.Security.Cryptography.X509Certificates;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System.ServiceModel.Description;





namespace WelriFen.MessageTypeEditors
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    [RuntimeSelectablePropertyEditor]
    public class HL7MessageEnvelopeEditor : FilePickerEditorAttribute
    {
        public override object Convert(Type targetType, object value)
        {
            if (value == null)
            {
                return null;
            }

            Type fromType = value.GetType();

            // An Envelope with no target type becomes a file of its ER7 text, encoded as UTF-8,
            // named Message.hl7.
            if (fromType == typeof(Envelope) && targetType == null)
            {
                return new FileData() { Contents = Encoding.UTF8.GetBytes(((Envelope)value).WholeEnvelopeAsER7Text), FileName = "Message.hl7" };
            }

            // Any other value with no target type passes through unchanged.
            if (targetType == null)
            {
                return value;
            }

            byte[] bytes = null;

            // Runtime types are compared exactly, so a class derived from FileData matches only
            // its own branch.
            if (fromType == typeof(FileData))
            {
                bytes = ((FileData)value).Contents;
            }

            if (fromType == typeof(FileDataWithReferencePath))
            {
                bytes = ((FileDataWithReferencePath)value).Contents;
            }

            // Empty contents, or a value of any other type, give null instead of a parse.
            if (ArrayUtilities.IsEmpty(bytes))
            {
                return null;
            }

            // The uploaded bytes are decoded as UTF-8 and parsed in strict mode.
            return HL7Parser.Parse(Encoding.UTF8.GetString(bytes), new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Strict });
            
        }

       

        

    }
}
