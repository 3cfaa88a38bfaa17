/*
 * Property editor attribute that turns a picked file into a parsed HL7 message: Convert decodes
 * the bytes of a FileData as UTF-8 and passes the text to HL7Parser.Parse. Null values, a null
 * target type and empty files short-circuit, and any other value type goes to the file-picker base
 * conversion.
 */
using System;
using System.Text;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Data.DataTypes;
using WelriFen.Parser;
using TorveNor.Utilities;
using TorveNor.Design.Properties;

namespace WelriFen.MessageTypeEditors
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    [RuntimeSelectablePropertyEditor()]
    public class HL7MessageEnvelopeEditor : FilePickerEditorAttribute
    {
        public override object Convert(Type targetType, object value)
        {
            if (value == null)
                return null;
            if (targetType == null)
                return value;

            // The exact type comparison means a subclass of FileData is not parsed here and falls
            // through to the base conversion.
            if (value.GetType() == typeof(FileData))
            {
                FileData fileData = (FileData)value;
                if (fileData.Contents.IsEmpty())
                    return null;

                string contents = Encoding.UTF8.GetString(fileData.Contents);

                return HL7Parser.Parse(contents);
            }
            return base.Convert(targetType, value);
        }
    }
}
