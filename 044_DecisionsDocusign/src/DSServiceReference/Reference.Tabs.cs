namespace Decisions.Docusign.DSServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Tab : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string documentIDField;
        
        private string recipientIDField;

        private string pageNumberField;
        
        private string xPositionField;
        
        private string yPositionField;

        private decimal scaleValueField;
        
        private bool scaleValueFieldSpecified;

        private AnchorTab anchorTabItemField;

        private TabTypeCode typeField;

        private string nameField;

        private string tabLabelField;
        
        private string valueField;
        
        private CustomTabType customTabTypeField;
        
        private bool customTabTypeFieldSpecified;

        private int customTabWidthField;
        
        private bool customTabWidthFieldSpecified;

        private int customTabHeightField;
        
        private bool customTabHeightFieldSpecified;

        private bool customTabRequiredField;
        
        private bool customTabRequiredFieldSpecified;

        private bool customTabLockedField;
        
        private bool customTabLockedFieldSpecified;

        private bool customTabDisableAutoSizeField;
        
        private bool customTabDisableAutoSizeFieldSpecified;

        private string customTabListItemsField;

        private string customTabListValuesField;

        private string customTabListSelectedValueField;

        private string customTabRadioGroupNameField;

        private string customTabValidationPatternField;

        private string customTabValidationMessageField;

        private bool templateLockedField;
        
        private bool templateLockedFieldSpecified;

        private bool templateRequiredField;
        
        private bool templateRequiredFieldSpecified;

        private string conditionalParentLabelField;

        private string conditionalParentValueField;

        private bool sharedTabField;
        
        private bool sharedTabFieldSpecified;

        private bool requireInitialOnSharedTabChangeField;
        
        private bool requireInitialOnSharedTabChangeFieldSpecified;

        private bool concealValueOnDocumentField;
        
        private bool concealValueOnDocumentFieldSpecified;

        private Font fontField;
        
        private bool fontFieldSpecified;

        private bool boldField;
        
        private bool boldFieldSpecified;

        private bool italicField;
        
        private bool italicFieldSpecified;

        private bool underlineField;
        
        private bool underlineFieldSpecified;

        private FontColor fontColorField;
        
        private bool fontColorFieldSpecified;

        private FontSize fontSizeField;
        
        private bool fontSizeFieldSpecified;

        private string mergeFieldXmlField;

        private string metadataXmlField;

        private bool includeNoteInEmailField;
        
        private bool includeNoteInEmailFieldSpecified;

        private bool isPaymentAmountField;
        
        private bool isPaymentAmountFieldSpecified;

        private string formulaField;

        private int roundDecimalPlacesField;
        
        private bool roundDecimalPlacesFieldSpecified;

        private int maxLengthField;
        
        private bool maxLengthFieldSpecified;

        private bool senderRequiredField;
        
        private bool senderRequiredFieldSpecified;

        private bool requireAllField;
        
        private bool requireAllFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
                this.RaisePropertyChanged("DocumentID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string RecipientID {
            get {
                return this.recipientIDField;
            }
            set {
                this.recipientIDField = value;
                this.RaisePropertyChanged("RecipientID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
                this.RaisePropertyChanged("PageNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string XPosition {
            get {
                return this.xPositionField;
            }
            set {
                this.xPositionField = value;
                this.RaisePropertyChanged("XPosition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string YPosition {
            get {
                return this.yPositionField;
            }
            set {
                this.yPositionField = value;
                this.RaisePropertyChanged("YPosition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ScaleValue {
            get {
                return this.scaleValueField;
            }
            set {
                this.scaleValueField = value;
                this.RaisePropertyChanged("ScaleValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScaleValueSpecified {
            get {
                return this.scaleValueFieldSpecified;
            }
            set {
                this.scaleValueFieldSpecified = value;
                this.RaisePropertyChanged("ScaleValueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AnchorTab AnchorTabItem {
            get {
                return this.anchorTabItemField;
            }
            set {
                this.anchorTabItemField = value;
                this.RaisePropertyChanged("AnchorTabItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TabTypeCode Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TabLabel {
            get {
                return this.tabLabelField;
            }
            set {
                this.tabLabelField = value;
                this.RaisePropertyChanged("TabLabel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustomTabType CustomTabType {
            get {
                return this.customTabTypeField;
            }
            set {
                this.customTabTypeField = value;
                this.RaisePropertyChanged("CustomTabType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabTypeSpecified {
            get {
                return this.customTabTypeFieldSpecified;
            }
            set {
                this.customTabTypeFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int CustomTabWidth {
            get {
                return this.customTabWidthField;
            }
            set {
                this.customTabWidthField = value;
                this.RaisePropertyChanged("CustomTabWidth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabWidthSpecified {
            get {
                return this.customTabWidthFieldSpecified;
            }
            set {
                this.customTabWidthFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabWidthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int CustomTabHeight {
            get {
                return this.customTabHeightField;
            }
            set {
                this.customTabHeightField = value;
                this.RaisePropertyChanged("CustomTabHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabHeightSpecified {
            get {
                return this.customTabHeightFieldSpecified;
            }
            set {
                this.customTabHeightFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabHeightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool CustomTabRequired {
            get {
                return this.customTabRequiredField;
            }
            set {
                this.customTabRequiredField = value;
                this.RaisePropertyChanged("CustomTabRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabRequiredSpecified {
            get {
                return this.customTabRequiredFieldSpecified;
            }
            set {
                this.customTabRequiredFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabRequiredSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool CustomTabLocked {
            get {
                return this.customTabLockedField;
            }
            set {
                this.customTabLockedField = value;
                this.RaisePropertyChanged("CustomTabLocked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabLockedSpecified {
            get {
                return this.customTabLockedFieldSpecified;
            }
            set {
                this.customTabLockedFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabLockedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool CustomTabDisableAutoSize {
            get {
                return this.customTabDisableAutoSizeField;
            }
            set {
                this.customTabDisableAutoSizeField = value;
                this.RaisePropertyChanged("CustomTabDisableAutoSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabDisableAutoSizeSpecified {
            get {
                return this.customTabDisableAutoSizeFieldSpecified;
            }
            set {
                this.customTabDisableAutoSizeFieldSpecified = value;
                this.RaisePropertyChanged("CustomTabDisableAutoSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string CustomTabListItems {
            get {
                return this.customTabListItemsField;
            }
            set {
                this.customTabListItemsField = value;
                this.RaisePropertyChanged("CustomTabListItems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string CustomTabListValues {
            get {
                return this.customTabListValuesField;
            }
            set {
                this.customTabListValuesField = value;
                this.RaisePropertyChanged("CustomTabListValues");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string CustomTabListSelectedValue {
            get {
                return this.customTabListSelectedValueField;
            }
            set {
                this.customTabListSelectedValueField = value;
                this.RaisePropertyChanged("CustomTabListSelectedValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string CustomTabRadioGroupName {
            get {
                return this.customTabRadioGroupNameField;
            }
            set {
                this.customTabRadioGroupNameField = value;
                this.RaisePropertyChanged("CustomTabRadioGroupName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CustomTabValidationPattern {
            get {
                return this.customTabValidationPatternField;
            }
            set {
                this.customTabValidationPatternField = value;
                this.RaisePropertyChanged("CustomTabValidationPattern");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string CustomTabValidationMessage {
            get {
                return this.customTabValidationMessageField;
            }
            set {
                this.customTabValidationMessageField = value;
                this.RaisePropertyChanged("CustomTabValidationMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool TemplateLocked {
            get {
                return this.templateLockedField;
            }
            set {
                this.templateLockedField = value;
                this.RaisePropertyChanged("TemplateLocked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateLockedSpecified {
            get {
                return this.templateLockedFieldSpecified;
            }
            set {
                this.templateLockedFieldSpecified = value;
                this.RaisePropertyChanged("TemplateLockedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool TemplateRequired {
            get {
                return this.templateRequiredField;
            }
            set {
                this.templateRequiredField = value;
                this.RaisePropertyChanged("TemplateRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateRequiredSpecified {
            get {
                return this.templateRequiredFieldSpecified;
            }
            set {
                this.templateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("TemplateRequiredSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ConditionalParentLabel {
            get {
                return this.conditionalParentLabelField;
            }
            set {
                this.conditionalParentLabelField = value;
                this.RaisePropertyChanged("ConditionalParentLabel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string ConditionalParentValue {
            get {
                return this.conditionalParentValueField;
            }
            set {
                this.conditionalParentValueField = value;
                this.RaisePropertyChanged("ConditionalParentValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool SharedTab {
            get {
                return this.sharedTabField;
            }
            set {
                this.sharedTabField = value;
                this.RaisePropertyChanged("SharedTab");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedTabSpecified {
            get {
                return this.sharedTabFieldSpecified;
            }
            set {
                this.sharedTabFieldSpecified = value;
                this.RaisePropertyChanged("SharedTabSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool RequireInitialOnSharedTabChange {
            get {
                return this.requireInitialOnSharedTabChangeField;
            }
            set {
                this.requireInitialOnSharedTabChangeField = value;
                this.RaisePropertyChanged("RequireInitialOnSharedTabChange");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequireInitialOnSharedTabChangeSpecified {
            get {
                return this.requireInitialOnSharedTabChangeFieldSpecified;
            }
            set {
                this.requireInitialOnSharedTabChangeFieldSpecified = value;
                this.RaisePropertyChanged("RequireInitialOnSharedTabChangeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool ConcealValueOnDocument {
            get {
                return this.concealValueOnDocumentField;
            }
            set {
                this.concealValueOnDocumentField = value;
                this.RaisePropertyChanged("ConcealValueOnDocument");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcealValueOnDocumentSpecified {
            get {
                return this.concealValueOnDocumentFieldSpecified;
            }
            set {
                this.concealValueOnDocumentFieldSpecified = value;
                this.RaisePropertyChanged("ConcealValueOnDocumentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Font Font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
                this.RaisePropertyChanged("Font");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSpecified {
            get {
                return this.fontFieldSpecified;
            }
            set {
                this.fontFieldSpecified = value;
                this.RaisePropertyChanged("FontSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool Bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
                this.RaisePropertyChanged("Bold");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
                this.RaisePropertyChanged("BoldSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool Italic {
            get {
                return this.italicField;
            }
            set {
                this.italicField = value;
                this.RaisePropertyChanged("Italic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItalicSpecified {
            get {
                return this.italicFieldSpecified;
            }
            set {
                this.italicFieldSpecified = value;
                this.RaisePropertyChanged("ItalicSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool Underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
                this.RaisePropertyChanged("Underline");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
                this.RaisePropertyChanged("UnderlineSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public FontColor FontColor {
            get {
                return this.fontColorField;
            }
            set {
                this.fontColorField = value;
                this.RaisePropertyChanged("FontColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontColorSpecified {
            get {
                return this.fontColorFieldSpecified;
            }
            set {
                this.fontColorFieldSpecified = value;
                this.RaisePropertyChanged("FontColorSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public FontSize FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
                this.RaisePropertyChanged("FontSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified {
            get {
                return this.fontSizeFieldSpecified;
            }
            set {
                this.fontSizeFieldSpecified = value;
                this.RaisePropertyChanged("FontSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string MergeFieldXml {
            get {
                return this.mergeFieldXmlField;
            }
            set {
                this.mergeFieldXmlField = value;
                this.RaisePropertyChanged("MergeFieldXml");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string MetadataXml {
            get {
                return this.metadataXmlField;
            }
            set {
                this.metadataXmlField = value;
                this.RaisePropertyChanged("MetadataXml");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool IncludeNoteInEmail {
            get {
                return this.includeNoteInEmailField;
            }
            set {
                this.includeNoteInEmailField = value;
                this.RaisePropertyChanged("IncludeNoteInEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeNoteInEmailSpecified {
            get {
                return this.includeNoteInEmailFieldSpecified;
            }
            set {
                this.includeNoteInEmailFieldSpecified = value;
                this.RaisePropertyChanged("IncludeNoteInEmailSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool IsPaymentAmount {
            get {
                return this.isPaymentAmountField;
            }
            set {
                this.isPaymentAmountField = value;
                this.RaisePropertyChanged("IsPaymentAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPaymentAmountSpecified {
            get {
                return this.isPaymentAmountFieldSpecified;
            }
            set {
                this.isPaymentAmountFieldSpecified = value;
                this.RaisePropertyChanged("IsPaymentAmountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
                this.RaisePropertyChanged("Formula");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public int RoundDecimalPlaces {
            get {
                return this.roundDecimalPlacesField;
            }
            set {
                this.roundDecimalPlacesField = value;
                this.RaisePropertyChanged("RoundDecimalPlaces");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoundDecimalPlacesSpecified {
            get {
                return this.roundDecimalPlacesFieldSpecified;
            }
            set {
                this.roundDecimalPlacesFieldSpecified = value;
                this.RaisePropertyChanged("RoundDecimalPlacesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public int MaxLength {
            get {
                return this.maxLengthField;
            }
            set {
                this.maxLengthField = value;
                this.RaisePropertyChanged("MaxLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxLengthSpecified {
            get {
                return this.maxLengthFieldSpecified;
            }
            set {
                this.maxLengthFieldSpecified = value;
                this.RaisePropertyChanged("MaxLengthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool SenderRequired {
            get {
                return this.senderRequiredField;
            }
            set {
                this.senderRequiredField = value;
                this.RaisePropertyChanged("SenderRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenderRequiredSpecified {
            get {
                return this.senderRequiredFieldSpecified;
            }
            set {
                this.senderRequiredFieldSpecified = value;
                this.RaisePropertyChanged("SenderRequiredSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool RequireAll {
            get {
                return this.requireAllField;
            }
            set {
                this.requireAllField = value;
                this.RaisePropertyChanged("RequireAll");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequireAllSpecified {
            get {
                return this.requireAllFieldSpecified;
            }
            set {
                this.requireAllFieldSpecified = value;
                this.RaisePropertyChanged("RequireAllSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AnchorTab : object, System.ComponentModel.INotifyPropertyChanged {
        private string anchorTabStringField;
        
        private double xOffsetField;
        
        private double yOffsetField;

        private UnitTypeCode unitField;
        
        private bool unitFieldSpecified;

        private bool ignoreIfNotPresentField;
        
        private bool ignoreIfNotPresentFieldSpecified;

        public AnchorTab() {
            this.xOffsetField = 0D;
            this.yOffsetField = 0D;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AnchorTabString {
            get {
                return this.anchorTabStringField;
            }
            set {
                this.anchorTabStringField = value;
                this.RaisePropertyChanged("AnchorTabString");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double XOffset {
            get {
                return this.xOffsetField;
            }
            set {
                this.xOffsetField = value;
                this.RaisePropertyChanged("XOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double YOffset {
            get {
                return this.yOffsetField;
            }
            set {
                this.yOffsetField = value;
                this.RaisePropertyChanged("YOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UnitTypeCode Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("Unit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified {
            get {
                return this.unitFieldSpecified;
            }
            set {
                this.unitFieldSpecified = value;
                this.RaisePropertyChanged("UnitSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IgnoreIfNotPresent {
            get {
                return this.ignoreIfNotPresentField;
            }
            set {
                this.ignoreIfNotPresentField = value;
                this.RaisePropertyChanged("IgnoreIfNotPresent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IgnoreIfNotPresentSpecified {
            get {
                return this.ignoreIfNotPresentFieldSpecified;
            }
            set {
                this.ignoreIfNotPresentFieldSpecified = value;
                this.RaisePropertyChanged("IgnoreIfNotPresentSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AuthoritativeCopyExportDocuments : object, System.ComponentModel.INotifyPropertyChanged {
        private string envelopeIdField;

        private string transactionIdField;

        private int countField;

        private DocumentPDF[] documentPDFField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EnvelopeId {
            get {
                return this.envelopeIdField;
            }
            set {
                this.envelopeIdField = value;
                this.RaisePropertyChanged("EnvelopeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("TransactionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentPDF", Order=3)]
        public DocumentPDF[] DocumentPDF {
            get {
                return this.documentPDFField;
            }
            set {
                this.documentPDFField = value;
                this.RaisePropertyChanged("DocumentPDF");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
