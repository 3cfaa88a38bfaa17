/*
 * Holds one editable filter entry made of a field name chosen from AllFieldNames and a match
 * operator. Both values are persisted and both raise PropertyChanged when set.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Decisions.Sharepoint
{
    [Writable]
    public class FetchFilter : INotifyPropertyChanged
    {
        [WritableValue]
        private string fieldName;
        [WritableValue]
        private SharePointOperators matchType;


        /// <summary>
        /// Options come from AllFieldNames on the same object. That list is not marked
        /// WritableValue, so it is not persisted with the filter.
        /// </summary>
        [PropertyClassification("Field Name", 0)]
        [SelectStringEditor("AllFieldNames", SelectStringEditorType.Options, true)]
        public string FieldName
        {
            get => fieldName;
            // Raises PropertyChanged on every set, even when the value is unchanged.
            set
            {
                fieldName = value;
                OnPropertyChanged();
            }
        }

        [PropertyHidden]
        public string[] AllFieldNames { get; set; }

        [PropertyClassification("Match Type", 1)]
        public SharePointOperators MatchType
        {
            get => matchType;
            set
            {
                matchType = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// For example, FieldName Title with a MatchType member named X renders "Title X".
        /// </summary>
        public override string ToString() => $"{FieldName} {MatchType}";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters pass nothing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
