namespace FenveLix
{
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// <para>The <c>CTI</c> segment is an optional segment located before the <c>PID</c> segment and after any segment occurring before the <c>PID</c> segment. It may be used for clinical protocol indication, generally in a research or federal funding setting. It is required to use the <c>CTI</c> segment for patient registration-related messages when a study is involved.</para>
	///	<para><c>CTI</c> is one of the <c>AbstractSegment</c> structures.</para>
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="CTI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CTI : WelriFen.DataTypes.AbstractSegment
	{
		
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
		
		private EI SponsorStudyIDField;
		
		private CWE StudyPhaseIdentifierField;
		
		private CWE StudyScheduledTimePointField;
		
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

		/// <summary>
		/// <para>This field contains the formal identifier by which the sponsor refers to the study.</para>		
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EI SponsorStudyID
		{
			get
			{
				return this.SponsorStudyIDField;
			}
			set
			{
				this.SponsorStudyIDField = value;
			}
		}
		
		/// <summary>
		/// <para>This field identifies the phase of the study that the subject is in.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE StudyPhaseIdentifier
		{
			get
			{
				return this.StudyPhaseIdentifierField;
			}
			set
			{
				this.StudyPhaseIdentifierField = value;
			}
		}
		
		/// <summary>
		/// <para>This field contains the descriptive name of the planned point of time in which the subject should complete an expected or unexpected clinical event. The scheduled time point is determined by the investigator/sponsor in a study design. A unique time point that determines a clinical event such as a vital signs measurement must be identified. A scheduled time point may apply to a group of subjects or just a single subject and to a group of events within the subject's participation in a study. This field identifies a single scheduled time point for a group of events in a subject with a mode defined by the <c>CTI.2</c> field.</para>
		/// <para>Example: TRTgrp1.day1am</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE StudyScheduledTimePoint
		{
			get
			{
				return this.StudyScheduledTimePointField;
			}
			set
			{
				this.StudyScheduledTimePointField = value;
			}
		}
	}
	
	/// <summary>
	/// <para>The common order segment is used to transmit fields that are common to all orders (all types of services that are requested).</para>
	///	<para><c>ORC</c> is one of the <c>AbstractSegment</c> structures.</para>
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ORC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORC : WelriFen.DataTypes.AbstractSegment
	{
		
		private XCN[] ActionByField;
		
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
		
		private CWE AdvancedBeneficiaryNoticeCodeField;
		
		private WelriFen.DataTypes.DT AdvancedBeneficiaryNoticeDateField;
		
		private CWE AdvancedBeneficiaryNoticeOverrideReasonField;
		
		private CX[] AlternatePlacerOrderNumberField;
		
		private XTN[] CallBackPhoneNumberField;
		
		private CWE ConfidentialityCodeField;
		
		private WelriFen.DataTypes.DTM DateTimeofTransactionField;
		
		private XCN[] EnteredByField;
		
		private CNE EntererAuthorizationModeField;
		
		private PL EnterersLocationField;
		
		private CWE EnteringDeviceField;
		
		private CWE EnteringOrganizationField;
		
		private EI FillerOrderNumberField;
		
		private WelriFen.DataTypes.DTM FillersExpectedAvailabilityDateTimeField;

		private string OrderControlField;
		
		private CWE OrderControlCodeReasonField;
		
		private WelriFen.DataTypes.DTM OrderEffectiveDateTimeField;
		
		private string OrderStatusField;
		
		private CWE OrderStatusModifierField;
		
		private CWE OrderTypeField;
		
		private XAD[] OrderingFacilityAddressField;
		
		private XON[] OrderingFacilityNameField;
		
		private XTN[] OrderingFacilityPhoneNumberField;
		
		private XCN[] OrderingProviderField;
		
		private XAD[] OrderingProviderAddressField;
		
		private EIP ParentField;
		
		private CWE ParentUniversalServiceIdentifierField;
		
		private EI PlacerGroupNumberField;
		
		private EI[] PlacerOrderNumberField;
		
		private TQ[] QuantityTimingField;
		
		private string ResponseFlagField;
		
		private XCN[] VerifiedByField;
		
		/// <summary>
		/// <para>This component identifies the person(s) who performed some action.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XCN[] ActionBy
		{
			get
			{
				return this.ActionByField;
			}
			set
			{
				this.ActionByField = value;
			}
		}
		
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
		
		/// <summary>
		/// <para>Used when the Medicare/Medicaid (CMS) Advanced Beneficiary Notice regulation applies to this order. Communicates whether or not the patient has been notified that Medicare will not pay for the service or item. Valid values for this element might include:</para>
		/// <para>• ABN Notification Not Given</para>
		/// <para>• ABN Notification Given</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE AdvancedBeneficiaryNoticeCode
		{
			get
			{
				return this.AdvancedBeneficiaryNoticeCodeField;
			}
			set
			{
				this.AdvancedBeneficiaryNoticeCodeField = value;
			}
		}
		
		/// <summary>
		/// <para>Used to record the date CMS-required Advanced Beneficiary Notice (ABN) was given to the patient when the service or item in a procedure/diagnostic study was not covered by Medicare, or applicable denial is anticipated. A Medicare/Medicaid (CMS) regulation.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DT AdvancedBeneficiaryNoticeDate
		{
			get
			{
				return this.AdvancedBeneficiaryNoticeDateField;
			}
			set
			{
				this.AdvancedBeneficiaryNoticeDateField = value;
			}
		}
		
		/// <summary>
		/// <para>Records the reason a Medicare/Medicaid CMS-required Advanced Beneficiary Notice (ABN) was given to override the denial status to normal. Used when the CMS-required ABN regulation applies to this order. Used when at least one of the procedure/diagnostic study codes is on clinical lab fee schedule. For example, if the ABN notice was to cover exceptional circumstances, or if the patient met frequency limitations, this element would be used. A Medicare/Medicaid (CMS) regulation.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE AdvancedBeneficiaryNoticeOverrideReason
		{
			get
			{
				return this.AdvancedBeneficiaryNoticeOverrideReasonField;
			}
			set
			{
				this.AdvancedBeneficiaryNoticeOverrideReasonField = value;
			}
		}
		
		/// <summary>
		/// <para>Identifies an additional order number by which this order is known to the orderer.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CX[] AlternatePlacerOrderNumber
		{
			get
			{
				return this.AlternatePlacerOrderNumberField;
			}
			set
			{
				this.AlternatePlacerOrderNumberField = value;
			}
		}
		
		/// <summary>
		/// <para>An input parameter to this event that specifies which phone number(s) should be called by the results receiver to discuss test results. This element is required only if different from the phone number in <c>OBR.17</c> (for discussion of results).</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XTN[] CallBackPhoneNumber
		{
			get
			{
				return this.CallBackPhoneNumberField;
			}
			set
			{
				this.CallBackPhoneNumberField = value;
			}
		}

		/// <summary>
		/// <para>This field indicates the confidentiality associated with the order.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE ConfidentialityCode
		{
			get
			{
				return this.ConfidentialityCodeField;
			}
			set
			{
				this.ConfidentialityCodeField = value;
			}
		}

		/// <summary>
		/// <para>This is the date/time that the order was actually entered into the system. That is, the current date or current date/time according to the EHR or HIS system.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DTM DateTimeofTransaction
		{
			get
			{
				return this.DateTimeofTransactionField;
			}
			set
			{
				this.DateTimeofTransactionField = value;
			}
		}
		
		/// <summary>
		/// <para>This component identifies the person(s) who actually entered the order into the system.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XCN[] EnteredBy
		{
			get
			{
				return this.EnteredByField;
			}
			set
			{
				this.EnteredByField = value;
			}
		}
		
		/// <summary>
		/// <para>This field indicates whether the person who entered the order is a regular service clerk who should be trusted or a foreign/temporary person and whether an additional authorization is needed before this order should be executed. For example, a transcriptionist may enter an order, but the note is not authorized by a provider until a day later. If the system does not electronically accept the order transcribed by a non-physician, the <c>ORC.12</c> field has the value "P" (Primary Source, but Unauthorized).</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CNE EntererAuthorizationMode
		{
			get
			{
				return this.EntererAuthorizationModeField;
			}
			set
			{
				this.EntererAuthorizationModeField = value;
			}
		}
		
		/// <summary>
		/// <para>A receiver's sending application may use this information to determine who to route results to. This field identifies the location of the placer.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public PL EnterersLocation
		{
			get
			{
				return this.EnterersLocationField;
			}
			set
			{
				this.EnterersLocationField = value;
			}
		}
		
		/// <summary>
		/// <para>This field is to be used for orders that are entered by way of devices. For example labs that are entered in an automated fashion on an Automated Laboratory Instruments, or Holter monitor, mammography or OB fetal monitor lists.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE EnteringDevice
		{
			get
			{
				return this.EnteringDeviceField;
			}
			set
			{
				this.EnteringDeviceField = value;
			}
		}
		
		/// <summary>
		/// <para>This field is used to indicate which organization or group of organizations entered the requisition into the system. This field should be used whenever it is distinct from the organization that placed the order.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE EnteringOrganization
		{
			get
			{
				return this.EnteringOrganizationField;
			}
			set
			{
				this.EnteringOrganizationField = value;
			}
		}
		
		/// <summary>
		/// <para><c>Filler Order Number</c> may be used as the primary key by the filler of the order. In the case of a service that requires the tracking of information by both the filler and the placer, it is required that each system store the other system's number in the filler order number field.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EI FillerOrderNumber
		{
			get
			{
				return this.FillerOrderNumberField;
			}
			set
			{
				this.FillerOrderNumberField = value;
			}
		}
		
		/// <summary>
		/// <para>This is an illustration of the desired availability information specific to this expected result. If multiple orders are placed and this field is blank, it indicates that all results should be available at the time indicated on each order. If this field is blank, the expected result is a routine.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DTM FillersExpectedAvailabilityDateTime
		{
			get
			{
				return this.FillersExpectedAvailabilityDateTimeField;
			}
			set
			{
				this.FillersExpectedAvailabilityDateTimeField = value;
			}
		}

		/// <summary>
		/// <para>This field indicates the nature of the order. The action to be taken is specified by this field.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OrderControl
		{
			get
			{
				return this.OrderControlField;
			}
			set
			{
				this.OrderControlField = value;
			}
		}
		
		/// <summary>
		/// <para>Used to convey reason associated with a New Order Message (<c>ORC-1</c>) "NW."</para>
		/// <para>Example: CRS (Clinical Research Study)</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE OrderControlCodeReason
		{
			get
			{
				return this.OrderControlCodeReasonField;
			}
			set
			{
				this.OrderControlCodeReasonField = value;
			}
		}
		
		/// <summary>
		/// <para>This component is the date/time that the placer assigned to the order.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DTM OrderEffectiveDateTime
		{
			get
			{
				return this.OrderEffectiveDateTimeField;
			}
			set
			{
				this.OrderEffectiveDateTimeField = value;
			}
		}
		
		/// <summary>
		/// <para>This field gives the status of the order.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OrderStatus
		{
			get
			{
				return this.OrderStatusField;
			}
			set
			{
				this.OrderStatusField = value;
			}
		}
		
		/// <summary>
		/// <para>This term is used to clarify the meaning of the order control code value of SC (status change). The value represents the new status that the order should be transitioned to.</para>
		/// <para>(HL7 Table 0483) [0] Discontinue, [3] Interfacility transfer, [1] Late cancellation, [5] On Behalf Of, [4] Order not authorized, [6] Preventive Care Guidance Based On Patient-Specific Rules, [7] Preventive Care Guidance Based On Population Based Rules</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE OrderStatusModifier
		{
			get
			{
				return this.OrderStatusModifierField;
			}
			set
			{
				this.OrderStatusModifierField = value;
			}
		}
		
		/// <summary>
		/// <para>This field indicates whether the order is to be executed in an inpatient or an outpatient setting.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE OrderType
		{
			get
			{
				return this.OrderTypeField;
			}
			set
			{
				this.OrderTypeField = value;
			}
		}
		
		/// <summary>
		/// <para>This component identifies the address of the organization or enterprise that originated the order. This field, combined with the <c>ORC.21 Ordering Facility Name</c> identify the organization or the entity originating the order. When this information is sent from an application, it represents the originating application (the application that caused the message originating application).</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XAD[] OrderingFacilityAddress
		{
			get
			{
				return this.OrderingFacilityAddressField;
			}
			set
			{
				this.OrderingFacilityAddressField = value;
			}
		}
		
		/// <summary>
		/// <para>This component contains the name of the facility that originated the order. When this information is sent from an application, it represents the originating application (the application that caused the message originating application).</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XON[] OrderingFacilityName
		{
			get
			{
				return this.OrderingFacilityNameField;
			}
			set
			{
				this.OrderingFacilityNameField = value;
			}
		}
		
		/// <summary>
		/// <para>This component is the telephone number of the facility. The telephone usage code should be ‘WPN’ to designate this number as a work number. Although this field repeats, no more than one instance should be valued.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XTN[] OrderingFacilityPhoneNumber
		{
			get
			{
				return this.OrderingFacilityPhoneNumberField;
			}
			set
			{
				this.OrderingFacilityPhoneNumberField = value;
			}
		}
		
		/// <summary>
		/// <para>This component identifies the provider who ordered this original order or request.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XCN[] OrderingProvider
		{
			get
			{
				return this.OrderingProviderField;
			}
			set
			{
				this.OrderingProviderField = value;
			}
		}
		
		/// <summary>
		/// <para>This component identifies the address of the provider who ordered this original order or request.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XAD[] OrderingProviderAddress
		{
			get
			{
				return this.OrderingProviderAddressField;
			}
			set
			{
				this.OrderingProviderAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EIP Parent
		{
			get
			{
				return this.ParentField;
			}
			set
			{
				this.ParentField = value;
			}
		}

		/// <summary>
		/// <para>This field contains the universal service identifier of the parent order.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE ParentUniversalServiceIdentifier
		{
			get
			{
				return this.ParentUniversalServiceIdentifierField;
			}
			set
			{
				this.ParentUniversalServiceIdentifierField = value;
			}
		}
		
		/// <summary>
		/// <para>This field contains the common group identifier for a group of orders within a common requesting/order-entry system across applications.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EI PlacerGroupNumber
		{
			get
			{
				return this.PlacerGroupNumberField;
			}
			set
			{
				this.PlacerGroupNumberField = value;
			}
		}
		
		/// <summary>
		/// <para>Placer Order Number may be used as the primary instance identifier by the placer of the order. In the case of a service that requires the tracking of information by both the filler and the placer, it is required that each system store the other system's number in the placer order number field.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EI[] PlacerOrderNumber
		{
			get
			{
				return this.PlacerOrderNumberField;
			}
			set
			{
				this.PlacerOrderNumberField = value;
			}
		}
		
		/// <summary>
		/// <para>This field contains the parameters for quantity/timing expression of the order. The priority item subfield from the quantity/timing portion of this field is valued if and only if the priority is different from that transmitted in OBR-27. If it has the same priority value, then this field should never contain a value in the Quantity/Timing.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TQ[] QuantityTiming
		{
			get
			{
				return this.QuantityTimingField;
			}
			set
			{
				this.QuantityTimingField = value;
			}
		}
		
		/// <summary>
		/// <para>This field indicates the level of response required from the event detected by the Event Reporting Subsystem.</para>
		/// <para>(HL7 Table 0508) D - only report disposition; E - report Exceptions only; F - report Final results; R - Report all Results; P - only receive Preliminary results.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponseFlag
		{
			get
			{
				return this.ResponseFlagField;
			}
			set
			{
				this.ResponseFlagField = value;
			}
		}
		
		/// <summary>
		/// <para>The Verified By component can be used for passing the ids of attending physicians that must cosign an order. If a cosignature is not needed, this component can be used to record the identity of the authenticator.</para>
		/// <para>Use <c>ORC.19 Ordering Provider’s Location</c> to transmit the cosigner's service location (obsolete since v2.3). No <c>ORC.19 Ordering Provider’s Location</c> (obsolete since v2.3) output parameter element exists. This occurs when the order is no longer in effect.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XCN[] VerifiedBy
		{
			get
			{
				return this.VerifiedByField;
			}
			set
			{
				this.VerifiedByField = value;
			}
		}
	}
	
	/// <summary>
	/// <para>The <c>VAR</c> segment is used to specify variances that come about through a clinical study. For example, a depth or deviation in how a subject achieves a requirement.</para>
	///	<para><c>VAR</c> is one of the <c>AbstractSegment</c> structures.</para>
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="VAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class VAR : WelriFen.DataTypes.AbstractSegment
	{
		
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
		
		private WelriFen.DataTypes.DTM DocumentedDateTimeField;
		
		private WelriFen.DataTypes.DTM StatedVarianceDateTimeField;
		
		private CWE VarianceClassificationField;
		
		private string[] VarianceDescriptionField;
		
		private EI VarianceInstanceIDField;
		
		private XCN[] VarianceOriginatorField;
		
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
		
		/// <summary>
		/// <para>The field <c>VAR.9 – Documented Date/Time</c> identified when the variance was recorded in the system. If the system does not record this information, use the time stamp on the message.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DTM DocumentedDateTime
		{
			get
			{
				return this.DocumentedDateTimeField;
			}
			set
			{
				this.DocumentedDateTimeField = value;
			}
		}
		
		/// <summary>
		/// <para>The date that the variance actually happened.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DTM StatedVarianceDateTime
		{
			get
			{
				return this.StatedVarianceDateTimeField;
			}
			set
			{
				this.StatedVarianceDateTimeField = value;
			}
		}
		
		/// <summary>
		/// <para>A code specifying the major variance class. This is implemented locally and not implemented in any standard.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public CWE VarianceClassification
		{
			get
			{
				return this.VarianceClassificationField;
			}
			set
			{
				this.VarianceClassificationField = value;
			}
		}
		
		/// <summary>
		/// <para>A string containing lines of text describing the variance.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] VarianceDescription
		{
			get
			{
				return this.VarianceDescriptionField;
			}
			set
			{
				this.VarianceDescriptionField = value;
			}
		}
		
		/// <summary>
		/// <para>This field is to be used by the sending system as a unique identifier for the <c>VAR</c> segment instance for process/integrity controls. Use a different value each time a <c>VAR</c> segment is sent. This may be a unique sequence number or the unique number associated with this instance of the variance segment (i.e., database number). The Variance Instance ID is not to be used as a key or patient identifier, and must not be used in further message interactions as a mechanism to reference or uniquely identify the <c>VAR</c> segment or its data in the sending system. This information should be repeated to all receiving systems.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EI VarianceInstanceID
		{
			get
			{
				return this.VarianceInstanceIDField;
			}
			set
			{
				this.VarianceInstanceIDField = value;
			}
		}
		
		/// <summary>
		/// <para>The person originating the variance.</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public XCN[] VarianceOriginator
		{
			get
			{
				return this.VarianceOriginatorField;
			}
			set
			{
				this.VarianceOriginatorField = value;
			}
		}
	}
}
