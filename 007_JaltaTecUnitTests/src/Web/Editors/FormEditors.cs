/*
 * Defines a data-contract entity holding one property for each of a wide range of property-grid
 * editors. These include numbers in plain, nullable and array forms, booleans, dates and times,
 * files, element pickers, approval and assignee data, colors, rich and long text, list selectors,
 * format strings, read-only and fixed-value fields, and complex types. Some properties carry an
 * editor attribute, while others carry only DataMember. List selectors reach their items through
 * helper properties that are named by string. GetActions offers one edit action, and
 * PropertyGridTestClass supplies the element type for the link-array editor.
 */
namespace JaltaTec.UnitTests.Web.Editors
{
    #region "Namespaces"
    using System;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using TorveNor.ServiceLayer;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.Data.DataTypes;
    using TorveNor.Design.Properties.Attributes.CoreImpl;
    using TorveNor.ServiceLayer.Services.Assignments;
    using TorveNor.ServiceLayer.Services.Approvals;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Design;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Image;
    using TorveNor.ServiceLayer.Utilities;
    using System.Collections.Generic;
    using TorveNor.Design.Properties.Relationship;
    using Decisions.Silverlight.UI.Utilities;
    #endregion

    [DataContract]
    public class FormEditors : AbstractFolderEntity
    {
        /// <summary>
        /// Backs ShortcutEditor and starts as a new ShortcutInfo, so a fresh entity returns a
        /// non-null value there; the field itself has no DataMember, so it is serialized only
        /// through the property.
        /// </summary>
        ShortcutInfo shortCutInfodata = new ShortcutInfo();
        #region "Editors"
        [ORMPrimaryKeyField]
        [PropertyHidden]
        [DataMember]
        public string Id { get; set; }

        [PropertyHidden]
        [DataMember]
        public string FolderId { get { return this.EntityFolderID; } set { this.EntityFolderID = value; } }

        [DataMember]
        public string SimpleStringEditor { get; set; }

        [DataMember]
        public PickerFolders EnumPickerEditorForFolderPick { get; set; }
        #region "Digit Editors"

        /// <summary>
        /// This region lists eleven numeric types, each once in plain form and once in nullable
        /// form, from Int16 through double.
        /// </summary>
        [DataMember]
        public Int16 DigitsEditorForInt16 { get; set; }

        [DataMember]
        public Int32 DigitsEditorForInt32 { get; set; }

        [DataMember]
        public Int64 DigitsEditorForInt64 { get; set; }

        [DataMember]
        public UInt16 DigitsEditorForUInt16 { get; set; }

        [DataMember]
        public UInt32 DigitsEditorForUInt32 { get; set; }

        [DataMember]
        public UInt64 DigitsEditorForUInt64 { get; set; }

        [DataMember]
        public byte DigitsEditorForByte { get; set; }

        [DataMember]
        public sbyte DigitsEditorForSByte { get; set; }

        [DataMember]
        public decimal DigitsEditorForDecimal { get; set; }

        [DataMember]
        public float DigitsEditorForSingle { get; set; }

        [DataMember]
        public double DigitsEditorForDouble { get; set; }

        [DataMember]
        public Int16? DigitsEditorForInt16Nullable { get; set; }

        [DataMember]
        public Int32? DigitsEditorForInt32Nullable { get; set; }

        [DataMember]
        public Int64? DigitsEditorForInt64Nullable { get; set; }

        [DataMember]
        public UInt16? DigitsEditorForUInt16Nullable { get; set; }

        [DataMember]
        public UInt32? DigitsEditorForUInt32Nullable { get; set; }

        [DataMember]
        public UInt64? DigitsEditorForUInt64Nullable { get; set; }

        [DataMember]
        public byte? DigitsEditorForByteNullable { get; set; }

        [DataMember]
        public sbyte? DigitsEditorForSByteNullable { get; set; }

        [DataMember]
        public decimal? DigitsEditorForDecimalNullable { get; set; }

        [DataMember]
        public float? DigitsEditorForSingleNullable { get; set; }

        [DataMember]
        public double? DigitsEditorForDoubleNullable { get; set; }
        #endregion
        /// <summary>
        /// Array forms of five numeric types: decimal, Int16, Int32, Int64 and double.
        /// </summary>
        [DataMember]
        public decimal[] NumericArrayEditorForDecimal { get; set; }
        [DataMember]
        public Int16[] NumericArrayEditorForInt16 { get; set; }
        [DataMember]
        public Int32[] NumericArrayEditorForInt32 { get; set; }
        [DataMember]
        public Int64[] NumericArrayEditorForInt64 { get; set; }
        [DataMember]
        public double[] NumericArrayEditorForDouble { get; set; }

        #region "Boolean Editors"

        [DataMember]
        public bool BooleanEditor { get; set; }

        [DataMember]
        public bool? NullableBooleanEditor { get; set; }

        #endregion

        #region "DatePicker Editors"

        [DataMember]
        public Date DatePickerEditor { get; set; }

        [DataMember]
        public DateTime DateAndTimePickerEditor { get; set; }

        [DataMember]
        public DateTime? DateAndTimePickerEditorForNull { get; set; }

        [DataMember]
        public TimeSpan TimeSpanEditor { get; set; }

        [DataMember]
        public TimeSpan? TimeSpanEditorForNull { get; set; }

        #endregion

        #region "FilePicker Editors"

        /// <summary>
        /// Covers file input three ways: raw bytes, a single FileData and an array of FileData.
        /// </summary>
        [DataMember]
        public byte[] FileContentPickerEditor { get; set; }

        [DataMember]
        public FileData FilePickerEditor { get; set; }

        [DataMember]
        public FileData[] MultiFilePickerEditor { get; set; }

        #endregion

        #region "ArrayEditors"

        [DataMember]
        public string[] StringArrayEditor { get; set; }

        [DataMember]
        public char[] CharArrayEditor { get; set; }

        [DataMember]
        public DateTime[] DateTimeLinkArrayEditor { get; set; }

        #endregion

        #region "SelectElementRegistration"

        [DataMember]
        public FlowReference SelectElementRegistrationEditorForFlow { get; set; }

        /// <summary>
        /// Unlike the typed references around it, the report and page pickers are plain strings
        /// whose editor comes from an attribute; the page picker passes ElementType.Page to its
        /// attribute.
        /// </summary>
        [DataMember, ReportPickerEditor]
        public string SelectElementRegistrationEditorForReport
        {
            get;
            set;
        }

        [DataMember]
        public RuleReference SelectElementRegistrationEditorForRule { get; set; }

        [DataMember]
        public FormReference SelectElementRegistrationEditorForForm { get; set; }

        [DataMember, ElementRegistrationPickerEditor(ElementType.Page)]
        public String SelectElementRegistrationEditorForPage { get; set; }

        #endregion

        #region "ApprovalChain"

        [DataMember]
        public ApprovalData[] ApprovalChainEditor { get; set; }

        #endregion

        #region "AssigneePicker"

        [DataMember, AssigneesEditor]
        public AssigneesHolder AssigneeListEditor { get; set; }


        [DataMember]
        public ShortcutInfo ShortcutEditor { get { return shortCutInfodata; } set { shortCutInfodata = value; } }

        [DataMember]
        public ImageInfo ImageInfoEditor { get; set; }

        #endregion

        #region "Entity Information"

        [DataMember]
        public EntityInformation EntityInformationEditor { get; set; }

        #endregion

        #region "ColorPicker Editor"

        [DataMember]
        public DesignerColor ColorPickerEditor { get; set; }

        #endregion

        #region "DecisionsTypePicker Editor"

        [DataMember]
        public DecisionsType DecisionsTypePickerEditor { get; set; }

        #endregion

        /// <summary>
        /// The rich text input and view properties both store plain strings, and only their
        /// attributes differ.
        /// </summary>
        [DataMember, RichTextInputEditor]
        public string RichTextInputEditor { get; set; }

        [DataMember, RichTextViewEditor]
        public string RichTextViewEditor { get; set; }


        [DataMember, PasswordText]
        public string PasswordTextEditor { get; set; }
        

        [DataMember, LongTextPropertyEditor(50)]
        public string LongTextEditor { get; set; }


        [DataMember, SelectGroupsEditor]
        public string[] GroupPickerEditor { get; set; }
        
      
        [DataMember, FolderPickerEditor]
        public string FolderPickerEditor { get; set; }

        #region "Enum Picker Editor"
        /// <summary>
        /// Built anew on each read and hidden from the grid; the checkbox, editable drop-down,
        /// radio and drop-down editors below name it by string, so renaming it must be matched in
        /// those attributes.
        /// </summary>
        [PropertyHidden(true)]
        public string[] AllListItems => new string[] { "Decisions", "Dalrovel", "India" };

        /// <summary>
        /// A 32-entry list, far longer than AllListItems, that feeds CheckListEditorWithSearchBox
        /// through the same string-name link.
        /// </summary>
        [PropertyHidden(true)]
        public string[] ManyListItems =>
            new string[] {  "Andhra Pradesh", "Arunachal Pradesh", "Assam", "Bihar", "Chhattisgarh", "Goa", "Gujarat", "Haryana", "Himachal Pradesh",
                            "Jammu and Kashmir", "Jharkhand", "Karnataka", "Kerala", "Madhya Pradesh", "Maharashtra", "Manipur", "Meghalaya", "Mizoram",
                            "Nagaland", "Odisha", "Punjab", "Rajasthan", "Sikkim", "Tamil Nadu", "Telangana", "Tripura", "Uttar Pradesh", "Uttarakhand",
                            "West Bengal", "Andaman and Nicobar", "Delhi", "Puducherry"};

        /// <summary>
        /// The two checkbox properties store into separate fields, so their selections stay
        /// independent of each other.
        /// </summary>
        [DataMember, CheckboxListEditor("AllListItems")]
        public string[] CheckListEditor
        {
            get => listlItems; set => listlItems = value;
        }
        private string[] listlItems;
        [DataMember, CheckboxListEditor("ManyListItems") ]
        public string[] CheckListEditorWithSearchBox
        {
            get => list2Items;
            set => list2Items = value;
        }
        private string[] list2Items;
        [DataMember, EditableDropDownEditor("AllListItems")]
        public string EditableDropdownListEditor
        {
            get => editableDropdownValue;
            set => editableDropdownValue = value;
        }
        private string editableDropdownValue;

        /// <summary>
        /// RadioListEditor and DropDownEditor both read and write selectedItem, so a value set
        /// through one is seen through the other; both name AllListItems as their source.
        /// </summary>
        [DataMember, SelectStringEditor("AllListItems", SelectStringEditorType.RadioButton, true)]
        public string RadioListEditor { get => selectedItem; set => selectedItem = value; }
        [DataMember, SelectStringEditor("AllListItems", SelectStringEditorType.DropDown, true)]
        public string DropDownEditor { get => selectedItem; set => selectedItem = value; }


        private string selectedItem;

        #endregion
        [DataMember, CalendarEditor]
        public DateTime CalendarEditor { get; set; }

        [DataMember, TimePickerEditor]
        public DateTime TimePickerEditor { get; set; }

        [DataMember, SelectAccountsEditor]
        public string[] AccountsPickerEditor { get; set; }

        [DataMember, StringFormatEditor]
        public string StringFormatEditor { get; set; }

        [DataMember, NumberFormatEditor]
        public string NumberFormatEditor { get; set; }

        /// <summary>
        /// The getter always returns the fixed string ReadOnlyData and the setter discards its
        /// value, so the shown value never changes, whatever is assigned.
        /// </summary>
        [DataMember, ReadonlyEditor]
        public string ReadOnlyEditor
        {
            get { return "ReadOnlyData"; }
            set { }
        }
        string selectedTheme = "";
        /// <summary>
        /// Names its editor by a string key passed to PropertyEditor rather than by a dedicated
        /// attribute.
        /// </summary>
        [DataMember, PropertyEditor("default:themeselector")]
        public string ThemeSelector
        {
            get { return selectedTheme; }
            set { selectedTheme = value; }
        }


        /// <summary>
        /// Each element is a PropertyGridTestClass, declared at the end of this file with just Name
        /// and Age.
        /// </summary>
        [DataMember, LinkArrayEditor]
        public PropertyGridTestClass[] ComplexTypeLinkArrayEditor { get; set; }

        [DataMember, ComplexTypeEditor]
        public Account ComplexTypeGridPopupEditor { get; set; }

        /// <summary>
        /// Names its editor by an assembly-qualified type string plus an editor name; like
        /// ReadOnlyEditor, its getter returns a fixed string and its setter discards the value.
        /// </summary>
        [DataMember, PropertyEditor("Welnotec.Editors.DisplayStringEditor, Welnotec.Editors, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DisplayStringEditor")]
        public string DisplayStringEditor
        {
            get { return "Decisions"; }
            set { }
        }

        /// <summary>
        /// Also picks its editor by an assembly-qualified type string, but unlike
        /// DisplayStringEditor it is an ordinary stored auto-property.
        /// </summary>
        [DataMember, PropertyEditor("Welnotec.Designers.Forms.Editors.FormDataPickerEditor, welnotec.designer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "StringEditor")]
        public string FormDataPickerEditor { get; set; }

        [DataMember, TokenPicker]
        public string TokenPickerEditor { get; set; }

        [DataMember, CornerRadiusEditor]
        public DesignerCornerRadius CornerRadiusEditor { get; set; }

        /// <summary>
        /// Starts as a new DesignerFolderItem, so DesignerElementViewEditor is non-null on a fresh
        /// entity; designerThickness below does the same for ThicknessEditor.
        /// </summary>
        DesignerFolderItem designerFolderItem = new DesignerFolderItem();
        [DataMember, DesignerElementView]
        public DesignerFolderItem DesignerElementViewEditor { get => designerFolderItem; set => designerFolderItem = value; }

        /// <summary>
        /// Holds tags as a string-to-string dictionary, which stays null until assigned.
        /// </summary>
        [DataMember, FormTagsEditor]
        public Dictionary<string, string> FormTagsEditor { get; set; }

        DesignerThickness designerThickness = new DesignerThickness();
        [DataMember, ThicknessEditor]
        public DesignerThickness ThicknessEditor { get => designerThickness; set => designerThickness = value; }

        [DataMember]
        public LabelAttributes LabelAttributeEditor { get; set; }

        /// <summary>
        /// The attribute passes the Account type and a caption, while the property itself stores a
        /// string.
        /// </summary>
        [DataMember, EntityPickerEditor(typeof(Account), "Pick Account")]
        public string EntityPickerEditorForAccount { get; set; }

        #endregion

        /// <summary>
        /// Returns a single EditEntityAction for FormEditors whatever userContext and types hold,
        /// so every request gets the same one edit action.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.Add(new EditEntityAction(typeof(FormEditors), "Edit Editor", "Checking editor property value"));

            return actions.ToArray();
        }
    }
    /// <summary>
    /// Small serializable element type for ComplexTypeLinkArrayEditor; its DataMember properties
    /// Name and Age are what data-contract serialization carries.
    /// </summary>
    [DataContract]
    public class PropertyGridTestClass
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Age { get; set; }
    }
}
