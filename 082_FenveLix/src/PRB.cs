namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRB", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRB : WelriFen.DataTypes.AbstractSegment {
        private string ActionCodeField;

        private WelriFen.DataTypes.DTM ActionDateTimeField;

        private WelriFen.DataTypes.DTM ActualProblemResolutionDateTimeField;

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

        private WelriFen.DataTypes.DTM AnticipatedProblemResolutionDateTimeField;

        private CWE CertaintyofProblemField;

        private EI EpisodeofCareIDField;

        private string FamilySignificantOtherAwarenessofProblemPrognosisField;

        private CWE IndividualAwarenessofProblemField;

        private CWE IndividualAwarenessofPrognosisField;

        private CNE MoodCodeField;

        private WelriFen.DataTypes.NM ProbabilityofProblem01Field;

        private CWE ProblemClassificationField;

        private CWE ProblemConfirmationStatusField;

        private WelriFen.DataTypes.DTM ProblemDateofOnsetField;

        private WelriFen.DataTypes.DTM ProblemEstablishedDateTimeField;

        private CWE ProblemIDField;

        private EI ProblemInstanceIDField;

        private CWE ProblemLifeCycleStatusField;

        private WelriFen.DataTypes.DTM ProblemLifeCycleStatusDateTimeField;

        private WelriFen.DataTypes.NM ProblemListPriorityField;

        private CWE[] ProblemManagementDisciplineField;

        private string ProblemOnsetTextField;

        private CWE ProblemPersistenceField;

        private CWE ProblemPerspectiveField;

        private CWE ProblemPrognosisField;

        private CWE ProblemRankingField;

        private CWE ProblemSeverityField;

        private CWE SecuritySensitivityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActionDateTime {
            get {
                return this.ActionDateTimeField;
            }
            set {
                this.ActionDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActualProblemResolutionDateTime {
            get {
                return this.ActualProblemResolutionDateTimeField;
            }
            set {
                this.ActualProblemResolutionDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AnticipatedProblemResolutionDateTime {
            get {
                return this.AnticipatedProblemResolutionDateTimeField;
            }
            set {
                this.AnticipatedProblemResolutionDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertaintyofProblem {
            get {
                return this.CertaintyofProblemField;
            }
            set {
                this.CertaintyofProblemField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI EpisodeofCareID {
            get {
                return this.EpisodeofCareIDField;
            }
            set {
                this.EpisodeofCareIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilySignificantOtherAwarenessofProblemPrognosis {
            get {
                return this.FamilySignificantOtherAwarenessofProblemPrognosisField;
            }
            set {
                this.FamilySignificantOtherAwarenessofProblemPrognosisField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE IndividualAwarenessofProblem {
            get {
                return this.IndividualAwarenessofProblemField;
            }
            set {
                this.IndividualAwarenessofProblemField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE IndividualAwarenessofPrognosis {
            get {
                return this.IndividualAwarenessofPrognosisField;
            }
            set {
                this.IndividualAwarenessofPrognosisField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE MoodCode {
            get {
                return this.MoodCodeField;
            }
            set {
                this.MoodCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ProbabilityofProblem01 {
            get {
                return this.ProbabilityofProblem01Field;
            }
            set {
                this.ProbabilityofProblem01Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemClassification {
            get {
                return this.ProblemClassificationField;
            }
            set {
                this.ProblemClassificationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemConfirmationStatus {
            get {
                return this.ProblemConfirmationStatusField;
            }
            set {
                this.ProblemConfirmationStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProblemDateofOnset {
            get {
                return this.ProblemDateofOnsetField;
            }
            set {
                this.ProblemDateofOnsetField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProblemEstablishedDateTime {
            get {
                return this.ProblemEstablishedDateTimeField;
            }
            set {
                this.ProblemEstablishedDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemID {
            get {
                return this.ProblemIDField;
            }
            set {
                this.ProblemIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ProblemInstanceID {
            get {
                return this.ProblemInstanceIDField;
            }
            set {
                this.ProblemInstanceIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemLifeCycleStatus {
            get {
                return this.ProblemLifeCycleStatusField;
            }
            set {
                this.ProblemLifeCycleStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProblemLifeCycleStatusDateTime {
            get {
                return this.ProblemLifeCycleStatusDateTimeField;
            }
            set {
                this.ProblemLifeCycleStatusDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ProblemListPriority {
            get {
                return this.ProblemListPriorityField;
            }
            set {
                this.ProblemListPriorityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ProblemManagementDiscipline {
            get {
                return this.ProblemManagementDisciplineField;
            }
            set {
                this.ProblemManagementDisciplineField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProblemOnsetText {
            get {
                return this.ProblemOnsetTextField;
            }
            set {
                this.ProblemOnsetTextField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemPersistence {
            get {
                return this.ProblemPersistenceField;
            }
            set {
                this.ProblemPersistenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemPerspective {
            get {
                return this.ProblemPerspectiveField;
            }
            set {
                this.ProblemPerspectiveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemPrognosis {
            get {
                return this.ProblemPrognosisField;
            }
            set {
                this.ProblemPrognosisField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemRanking {
            get {
                return this.ProblemRankingField;
            }
            set {
                this.ProblemRankingField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProblemSeverity {
            get {
                return this.ProblemSeverityField;
            }
            set {
                this.ProblemSeverityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SecuritySensitivity {
            get {
                return this.SecuritySensitivityField;
            }
            set {
                this.SecuritySensitivityField = value;
            }
        }
    }
}
