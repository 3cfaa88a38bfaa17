/*
 * Holds one goal record as a set of plain properties that DataContractSerializer writes to XML and
 * reads back; the class has no logic of its own. Each public property is a data member over a
 * private field: its getter returns that field and its setter overwrites it. No member depends on
 * another, so calls may come in any order. No member gives an Order, so the serializer writes any
 * AbstractSegment members first, then these sorted by ordinal name rather than by source position.
 * It expects that same sorted order when reading.
 */
namespace FenveLix {
    /// <summary>
    /// The contract Name and Namespace given here, not the C# class name, decide which XML element
    /// maps to this type. Changing either string makes existing XML stop matching while C# callers
    /// still compile. The DebuggerStepThrough attribute on the class makes the debugger step over
    /// every accessor instead of into it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GOL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOL : WelriFen.DataTypes.AbstractSegment {
        
        /// <summary>
        /// None of the private fields has a DataMember attribute, so only the public properties
        /// reach the XML. A field added here without a matching property is never serialized.
        /// </summary>
        private string ActionCodeField;
        
        /// <summary>
        /// Nothing in the class initializes a field. A member missing from the XML, or never set,
        /// keeps its type's default, which is null for the string and array fields.
        /// </summary>
        private WelriFen.DataTypes.DTM ActionDateTimeField;
        
        /// <summary>
        /// The twenty AdditionalValue strings are stored exactly as given. The class neither parses
        /// nor checks them, and null and an empty string remain distinct values.
        /// </summary>
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        /// <summary>
        /// Current, next and previous review times are three unrelated fields. The class sets no
        /// ordering among them, so keeping next later than current is left to whoever fills the
        /// object.
        /// </summary>
        private WelriFen.DataTypes.DTM CurrentGoalReviewDateTimeField;
        
        private CWE CurrentGoalReviewStatusField;
        
        private EI EpisodeofCareIDField;
        
        private WelriFen.DataTypes.DTM ExpectedGoalAchievementDateTimeField;
        
        private CWE GoalClassificationField;
        
        private WelriFen.DataTypes.DTM GoalEstablishedDateTimeField;
        
        private CWE GoalEvaluationField;
        
        /// <summary>
        /// Array fields hold the caller's array itself, because assignment copies only the
        /// reference. Changing an element of the array after setting GoalEvaluationComment changes
        /// what this object later serializes.
        /// </summary>
        private string[] GoalEvaluationCommentField;
        
        private CWE GoalIDField;
        
        private EI GoalInstanceIDField;
        
        private CWE GoalLifeCycleStatusField;
        
        private WelriFen.DataTypes.DTM GoalLifeCycleStatusDateTimeField;
        
        private WelriFen.DataTypes.NM GoalListPriorityField;
        
        private CWE GoalManagementDisciplineField;
        
        private TQ GoalReviewIntervalField;
        
        /// <summary>
        /// A null array and a zero-length array are different values in GoalTargetName and
        /// GoalTargetType, and code reading them must handle both.
        /// </summary>
        private XPN[] GoalTargetNameField;
        
        private CWE[] GoalTargetTypeField;
        
        private CNE MoodCodeField;
        
        private WelriFen.DataTypes.DTM NextGoalReviewDateTimeField;
        
        private WelriFen.DataTypes.DTM PreviousGoalReviewDateTimeField;
        
        /// <summary>
        /// ActionCode is a bare string, so any text, including null, is accepted and written out
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActionDateTime {
            get {
                return this.ActionDateTimeField;
            }
            set {
                this.ActionDateTimeField = value;
            }
        }
        
        /// <summary>
        /// The numbers in these names do not set their XML order. Sorted ordinally,
        /// AdditionalValue1 comes first, since a name that is a prefix of another sorts before it.
        /// AdditionalValue10 to AdditionalValue19 follow, and only then AdditionalValue2, because
        /// '1' sorts before '2' where the names first differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// AdditionalValue10 is the second of the twenty in serialized order. A producer that
        /// writes them 1, 2, 3 … 10 puts values after AdditionalValue2 that DataContractSerializer
        /// expects before it, and the serializer can leave those out-of-place members unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <summary>
        /// Tracing the full order: AdditionalValue1, then 10 through 19, then AdditionalValue2,
        /// then AdditionalValue20, then 3 through 9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// AdditionalValue20 comes after AdditionalValue2, whose name is its prefix. It comes
        /// before AdditionalValue3 because '2' precedes '3' at the first differing character.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// CurrentGoalReviewDateTime is written near the top, but NextGoalReviewDateTime and
        /// PreviousGoalReviewDateTime come at the very end, because 'C' sorts before 'N' and 'P'.
        /// The three review times are therefore not adjacent in the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM CurrentGoalReviewDateTime {
            get {
                return this.CurrentGoalReviewDateTimeField;
            }
            set {
                this.CurrentGoalReviewDateTimeField = value;
            }
        }
        
        /// <summary>
        /// CurrentGoalReviewStatus directly follows CurrentGoalReviewDateTime, since 'D' precedes
        /// 'S' after the shared prefix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CurrentGoalReviewStatus {
            get {
                return this.CurrentGoalReviewStatusField;
            }
            set {
                this.CurrentGoalReviewStatusField = value;
            }
        }
        
        /// <summary>
        /// No Name is set on the DataMember, so the lowercase "of" in EpisodeofCareID is part of
        /// the element name. Respelling the property would rename the element, and existing
        /// documents would no longer fill it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI EpisodeofCareID {
            get {
                return this.EpisodeofCareIDField;
            }
            set {
                this.EpisodeofCareIDField = value;
            }
        }
        
        /// <summary>
        /// No code here compares ExpectedGoalAchievementDateTime with GoalEstablishedDateTime. An
        /// expected time earlier than the established time is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedGoalAchievementDateTime {
            get {
                return this.ExpectedGoalAchievementDateTimeField;
            }
            set {
                this.ExpectedGoalAchievementDateTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalClassification {
            get {
                return this.GoalClassificationField;
            }
            set {
                this.GoalClassificationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GoalEstablishedDateTime {
            get {
                return this.GoalEstablishedDateTimeField;
            }
            set {
                this.GoalEstablishedDateTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalEvaluation {
            get {
                return this.GoalEvaluationField;
            }
            set {
                this.GoalEvaluationField = value;
            }
        }
        
        /// <summary>
        /// GoalEvaluation is written just before GoalEvaluationComment, because the first name is a
        /// prefix of the second.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GoalEvaluationComment {
            get {
                return this.GoalEvaluationCommentField;
            }
            set {
                this.GoalEvaluationCommentField = value;
            }
        }
        
        /// <summary>
        /// GoalID sorts before GoalInstanceID: at the first differing position, uppercase 'D' (code
        /// 68) precedes lowercase 'n' (code 110) in ordinal comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalID {
            get {
                return this.GoalIDField;
            }
            set {
                this.GoalIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI GoalInstanceID {
            get {
                return this.GoalInstanceIDField;
            }
            set {
                this.GoalInstanceIDField = value;
            }
        }
        
        /// <summary>
        /// Setting GoalLifeCycleStatus does not touch GoalLifeCycleStatusDateTime. Both must be
        /// assigned if they are to stay consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalLifeCycleStatus {
            get {
                return this.GoalLifeCycleStatusField;
            }
            set {
                this.GoalLifeCycleStatusField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GoalLifeCycleStatusDateTime {
            get {
                return this.GoalLifeCycleStatusDateTimeField;
            }
            set {
                this.GoalLifeCycleStatusDateTimeField = value;
            }
        }
        
        /// <summary>
        /// GoalListPriority keeps whatever value it receives. Nothing here compares priorities
        /// across goals or rejects duplicates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GoalListPriority {
            get {
                return this.GoalListPriorityField;
            }
            set {
                this.GoalListPriorityField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalManagementDiscipline {
            get {
                return this.GoalManagementDisciplineField;
            }
            set {
                this.GoalManagementDisciplineField = value;
            }
        }
        
        /// <summary>
        /// GoalReviewInterval is stored by itself. None of the review timestamps is derived from it
        /// in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TQ GoalReviewInterval {
            get {
                return this.GoalReviewIntervalField;
            }
            set {
                this.GoalReviewIntervalField = value;
            }
        }
        
        /// <summary>
        /// Nothing here keeps the lengths of GoalTargetName and GoalTargetType equal. Any pairing
        /// between their elements by index must be maintained by callers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] GoalTargetName {
            get {
                return this.GoalTargetNameField;
            }
            set {
                this.GoalTargetNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] GoalTargetType {
            get {
                return this.GoalTargetTypeField;
            }
            set {
                this.GoalTargetTypeField = value;
            }
        }
        
        /// <summary>
        /// MoodCode uses CNE, while most coded members here use CWE. It sorts after every name
        /// beginning with 'G'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CNE MoodCode {
            get {
                return this.MoodCodeField;
            }
            set {
                this.MoodCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM NextGoalReviewDateTime {
            get {
                return this.NextGoalReviewDateTimeField;
            }
            set {
                this.NextGoalReviewDateTimeField = value;
            }
        }
        
        /// <summary>
        /// PreviousGoalReviewDateTime sorts last of all the members, so it is the final element a
        /// reader reaches for this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PreviousGoalReviewDateTime {
            get {
                return this.PreviousGoalReviewDateTimeField;
            }
            set {
                this.PreviousGoalReviewDateTimeField = value;
            }
        }
    }
}
