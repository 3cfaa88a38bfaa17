namespace FenveLix
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GOL", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOL : WelriFen.DataTypes.AbstractSegment
    {

        private string ActionCodeField;

        private WelriFen.DataTypes.DTM ActionDateTimeField;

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

        private WelriFen.DataTypes.DTM CurrentGoalReviewDateTimeField;

        private CWE CurrentGoalReviewStatusField;

        private EI EpisodeofCareIDField;

        private WelriFen.DataTypes.DTM ExpectedGoalAchievementDateTimeField;

        private CWE GoalClassificationField;

        private WelriFen.DataTypes.DTM GoalEstablishedDateTimeField;

        private CWE GoalEvaluationField;

        private string[] GoalEvaluationCommentField;

        private CWE GoalIDField;

        private EI GoalInstanceIDField;

        private CWE GoalLifeCycleStatusField;

        private WelriFen.DataTypes.DTM GoalLifeCycleStatusDateTimeField;

        private WelriFen.DataTypes.NM GoalListPriorityField;

        private CWE GoalManagementDisciplineField;

        private TQ GoalReviewIntervalField;

        private XPN[] GoalTargetNameField;

        private CWE[] GoalTargetTypeField;

        private CNE MoodCodeField;

        private WelriFen.DataTypes.DTM NextGoalReviewDateTimeField;

        private WelriFen.DataTypes.DTM PreviousGoalReviewDateTimeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode
        {
            get
            {
                return this.ActionCodeField;
            }
            set
            {
                this.ActionCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActionDateTime
        {
            get
            {
                return this.ActionDateTimeField;
            }
            set
            {
                this.ActionDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1
        {
            get
            {
                return this.AdditionalValue1Field;
            }
            set
            {
                this.AdditionalValue1Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10
        {
            get
            {
                return this.AdditionalValue10Field;
            }
            set
            {
                this.AdditionalValue10Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11
        {
            get
            {
                return this.AdditionalValue11Field;
            }
            set
            {
                this.AdditionalValue11Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12
        {
            get
            {
                return this.AdditionalValue12Field;
            }
            set
            {
                this.AdditionalValue12Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13
        {
            get
            {
                return this.AdditionalValue13Field;
            }
            set
            {
                this.AdditionalValue13Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14
        {
            get
            {
                return this.AdditionalValue14Field;
            }
            set
            {
                this.AdditionalValue14Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15
        {
            get
            {
                return this.AdditionalValue15Field;
            }
            set
            {
                this.AdditionalValue15Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16
        {
            get
            {
                return this.AdditionalValue16Field;
            }
            set
            {
                this.AdditionalValue16Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17
        {
            get
            {
                return this.AdditionalValue17Field;
            }
            set
            {
                this.AdditionalValue17Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18
        {
            get
            {
                return this.AdditionalValue18Field;
            }
            set
            {
                this.AdditionalValue18Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19
        {
            get
            {
                return this.AdditionalValue19Field;
            }
            set
            {
                this.AdditionalValue19Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2
        {
            get
            {
                return this.AdditionalValue2Field;
            }
            set
            {
                this.AdditionalValue2Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20
        {
            get
            {
                return this.AdditionalValue20Field;
            }
            set
            {
                this.AdditionalValue20Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3
        {
            get
            {
                return this.AdditionalValue3Field;
            }
            set
            {
                this.AdditionalValue3Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4
        {
            get
            {
                return this.AdditionalValue4Field;
            }
            set
            {
                this.AdditionalValue4Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5
        {
            get
            {
                return this.AdditionalValue5Field;
            }
            set
            {
                this.AdditionalValue5Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6
        {
            get
            {
                return this.AdditionalValue6Field;
            }
            set
            {
                this.AdditionalValue6Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7
        {
            get
            {
                return this.AdditionalValue7Field;
            }
            set
            {
                this.AdditionalValue7Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8
        {
            get
            {
                return this.AdditionalValue8Field;
            }
            set
            {
                this.AdditionalValue8Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9
        {
            get
            {
                return this.AdditionalValue9Field;
            }
            set
            {
                this.AdditionalValue9Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM CurrentGoalReviewDateTime
        {
            get
            {
                return this.CurrentGoalReviewDateTimeField;
            }
            set
            {
                this.CurrentGoalReviewDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CurrentGoalReviewStatus
        {
            get
            {
                return this.CurrentGoalReviewStatusField;
            }
            set
            {
                this.CurrentGoalReviewStatusField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI EpisodeofCareID
        {
            get
            {
                return this.EpisodeofCareIDField;
            }
            set
            {
                this.EpisodeofCareIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedGoalAchievementDateTime
        {
            get
            {
                return this.ExpectedGoalAchievementDateTimeField;
            }
            set
            {
                this.ExpectedGoalAchievementDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalClassification
        {
            get
            {
                return this.GoalClassificationField;
            }
            set
            {
                this.GoalClassificationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GoalEstablishedDateTime
        {
            get
            {
                return this.GoalEstablishedDateTimeField;
            }
            set
            {
                this.GoalEstablishedDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalEvaluation
        {
            get
            {
                return this.GoalEvaluationField;
            }
            set
            {
                this.GoalEvaluationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GoalEvaluationComment
        {
            get
            {
                return this.GoalEvaluationCommentField;
            }
            set
            {
                this.GoalEvaluationCommentField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalID
        {
            get
            {
                return this.GoalIDField;
            }
            set
            {
                this.GoalIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI GoalInstanceID
        {
            get
            {
                return this.GoalInstanceIDField;
            }
            set
            {
                this.GoalInstanceIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalLifeCycleStatus
        {
            get
            {
                return this.GoalLifeCycleStatusField;
            }
            set
            {
                this.GoalLifeCycleStatusField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GoalLifeCycleStatusDateTime
        {
            get
            {
                return this.GoalLifeCycleStatusDateTimeField;
            }
            set
            {
                this.GoalLifeCycleStatusDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GoalListPriority
        {
            get
            {
                return this.GoalListPriorityField;
            }
            set
            {
                this.GoalListPriorityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GoalManagementDiscipline
        {
            get
            {
                return this.GoalManagementDisciplineField;
            }
            set
            {
                this.GoalManagementDisciplineField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ GoalReviewInterval
        {
            get
            {
                return this.GoalReviewIntervalField;
            }
            set
            {
                this.GoalReviewIntervalField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] GoalTargetName
        {
            get
            {
                return this.GoalTargetNameField;
            }
            set
            {
                this.GoalTargetNameField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] GoalTargetType
        {
            get
            {
                return this.GoalTargetTypeField;
            }
            set
            {
                this.GoalTargetTypeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE MoodCode
        {
            get
            {
                return this.MoodCodeField;
            }
            set
            {
                this.MoodCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM NextGoalReviewDateTime
        {
            get
            {
                return this.NextGoalReviewDateTimeField;
            }
            set
            {
                this.NextGoalReviewDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PreviousGoalReviewDateTime
        {
            get
            {
                return this.PreviousGoalReviewDateTimeField;
            }
            set
            {
                this.PreviousGoalReviewDateTimeField = value;
            }
        }
    }
}
