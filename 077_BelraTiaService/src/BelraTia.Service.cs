namespace BelraTia.Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractTelephonyRequestType", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.CallEnd))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.CallInitiated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.NoResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Recording))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.RecordingTranscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.SMSRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.TransferredCallEnded))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.TransferredCallInitiated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.IVRResponse))]
    public partial class AbstractTelephonyRequestType {
        
        private string AccountSidField;
        
        private string AnsweredByField;
        
        private string ApiVersionField;
        
        private string CallSidField;

        private string CallStatusField;

        private string FromField;
        
        private string FromCityField;
        
        private string FromCountryField;
        
        private string FromStateField;
        
        private string FromZipField;
        
        private string ToField;
        
        private string ToCityField;
        
        private string ToCountryField;
        
        private string ToStateField;
        
        private string ToZipField;
        
        private string UrlCalledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSid {
            get {
                return this.AccountSidField;
            }
            set {
                this.AccountSidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnsweredBy {
            get {
                return this.AnsweredByField;
            }
            set {
                this.AnsweredByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiVersion {
            get {
                return this.ApiVersionField;
            }
            set {
                this.ApiVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallSid {
            get {
                return this.CallSidField;
            }
            set {
                this.CallSidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallStatus {
            get {
                return this.CallStatusField;
            }
            set {
                this.CallStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string From {
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromCity {
            get {
                return this.FromCityField;
            }
            set {
                this.FromCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromCountry {
            get {
                return this.FromCountryField;
            }
            set {
                this.FromCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromState {
            get {
                return this.FromStateField;
            }
            set {
                this.FromStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromZip {
            get {
                return this.FromZipField;
            }
            set {
                this.FromZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string To {
            get {
                return this.ToField;
            }
            set {
                this.ToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToCity {
            get {
                return this.ToCityField;
            }
            set {
                this.ToCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToCountry {
            get {
                return this.ToCountryField;
            }
            set {
                this.ToCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToState {
            get {
                return this.ToStateField;
            }
            set {
                this.ToStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToZip {
            get {
                return this.ToZipField;
            }
            set {
                this.ToZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlCalled {
            get {
                return this.UrlCalledField;
            }
            set {
                this.UrlCalledField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallEnd", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class CallEnd : BelraTia.Service.AbstractTelephonyRequestType {
        
        private int CallDurationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallDuration {
            get {
                return this.CallDurationField;
            }
            set {
                this.CallDurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallInitiated", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class CallInitiated : BelraTia.Service.AbstractTelephonyRequestType {
        
        private string ForwardedFromField;
        
        private bool IsInboundField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForwardedFrom {
            get {
                return this.ForwardedFromField;
            }
            set {
                this.ForwardedFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInbound {
            get {
                return this.IsInboundField;
            }
            set {
                this.IsInboundField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Recording", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.RecordingTranscription))]
    public partial class Recording : BelraTia.Service.AbstractTelephonyRequestType {
        
        private string DigitPressedAtEndOfRecordingField;
        
        private int RecordingLengthField;
        
        private string ResponseUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DigitPressedAtEndOfRecording {
            get {
                return this.DigitPressedAtEndOfRecordingField;
            }
            set {
                this.DigitPressedAtEndOfRecordingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordingLength {
            get {
                return this.RecordingLengthField;
            }
            set {
                this.RecordingLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseUrl {
            get {
                return this.ResponseUrlField;
            }
            set {
                this.ResponseUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordingTranscription", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class RecordingTranscription : BelraTia.Service.Recording {
        
        private string TranscriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Transcription {
            get {
                return this.TranscriptionField;
            }
            set {
                this.TranscriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransferredCallInitiated", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class TransferredCallInitiated : BelraTia.Service.AbstractTelephonyRequestType {
        
        private string DialCallDurationField;
        
        private string DialCallSidField;
        
        private string DialCallStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DialCallDuration {
            get {
                return this.DialCallDurationField;
            }
            set {
                this.DialCallDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DialCallSid {
            get {
                return this.DialCallSidField;
            }
            set {
                this.DialCallSidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DialCallStatus {
            get {
                return this.DialCallStatusField;
            }
            set {
                this.DialCallStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractTelephonyResponseType", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.AbstractCallOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Play))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Say))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Pause))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.AbstractCallResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.DialNumber))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.GatherIVR))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Hangup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.JoinConference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Record))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.RespondWithoutGather))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Reject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.SMSResponse))]
    public partial class AbstractTelephonyResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractCallOutput", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Play))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Say))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Pause))]
    public partial class AbstractCallOutput : BelraTia.Service.AbstractTelephonyResponseType {
        
        private BelraTia.Service.TelephonyAdvancedConfiguratrionItem[] AdvancedConfigurationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BelraTia.Service.TelephonyAdvancedConfiguratrionItem[] AdvancedConfiguration {
            get {
                return this.AdvancedConfigurationField;
            }
            set {
                this.AdvancedConfigurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSResponse", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class SMSResponse : BelraTia.Service.AbstractTelephonyResponseType {
        
        private string FromField;
        
        private string[] MessagesField;
        
        private string ToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string From {
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string To {
            get {
                return this.ToField;
            }
            set {
                this.ToField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pause", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class Pause : BelraTia.Service.AbstractCallOutput {
        
        private int PauseTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PauseTime {
            get {
                return this.PauseTimeField;
            }
            set {
                this.PauseTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Play", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class Play : BelraTia.Service.AbstractCallOutput {
        
        private string DigitsField;
        
        private int LoopCountField;
        
        private string UrlOfResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Digits {
            get {
                return this.DigitsField;
            }
            set {
                this.DigitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoopCount {
            get {
                return this.LoopCountField;
            }
            set {
                this.LoopCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlOfResponse {
            get {
                return this.UrlOfResponseField;
            }
            set {
                this.UrlOfResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Say", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class Say : BelraTia.Service.AbstractCallOutput {
        
        private string LanguageField;
        
        private int LoopCountField;
        
        private bool MaleVoiceField;
        
        private string TextToSayField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoopCount {
            get {
                return this.LoopCountField;
            }
            set {
                this.LoopCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MaleVoice {
            get {
                return this.MaleVoiceField;
            }
            set {
                this.MaleVoiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextToSay {
            get {
                return this.TextToSayField;
            }
            set {
                this.TextToSayField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractCallResponse", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.DialNumber))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.GatherIVR))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Hangup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.JoinConference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.Record))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.RespondWithoutGather))]
    public partial class AbstractCallResponse : BelraTia.Service.AbstractTelephonyResponseType {
        
        private BelraTia.Service.AbstractCallOutput[] NoResponseOutputField;
        
        private BelraTia.Service.AbstractCallOutput[] OutputField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BelraTia.Service.AbstractCallOutput[] NoResponseOutput {
            get {
                return this.NoResponseOutputField;
            }
            set {
                this.NoResponseOutputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BelraTia.Service.AbstractCallOutput[] Output {
            get {
                return this.OutputField;
            }
            set {
                this.OutputField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DialNumber", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class DialNumber : BelraTia.Service.AbstractCallResponse {
        
        private string CallerIdField;
        
        private bool HangUpOnStartField;
        
        private string[] NumberField;
        
        private string OverrideURLField;
        
        private string SendDigitsField;
        
        private int TimeLimitField;
        
        private int TimeoutField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallerId {
            get {
                return this.CallerIdField;
            }
            set {
                this.CallerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HangUpOnStart {
            get {
                return this.HangUpOnStartField;
            }
            set {
                this.HangUpOnStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OverrideURL {
            get {
                return this.OverrideURLField;
            }
            set {
                this.OverrideURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SendDigits {
            get {
                return this.SendDigitsField;
            }
            set {
                this.SendDigitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeLimit {
            get {
                return this.TimeLimitField;
            }
            set {
                this.TimeLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Timeout {
            get {
                return this.TimeoutField;
            }
            set {
                this.TimeoutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GatherIVR", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class GatherIVR : BelraTia.Service.AbstractCallResponse {
        
        private int AttemptsWithNoResponseField;
        
        private int AttemptsWithUnexpectedResponseField;
        
        private string FinishOnKeyField;
        
        private int NumberOfDigitsField;
        
        private int TimeoutField;
        
        private string UrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AttemptsWithNoResponse {
            get {
                return this.AttemptsWithNoResponseField;
            }
            set {
                this.AttemptsWithNoResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AttemptsWithUnexpectedResponse {
            get {
                return this.AttemptsWithUnexpectedResponseField;
            }
            set {
                this.AttemptsWithUnexpectedResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishOnKey {
            get {
                return this.FinishOnKeyField;
            }
            set {
                this.FinishOnKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfDigits {
            get {
                return this.NumberOfDigitsField;
            }
            set {
                this.NumberOfDigitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Timeout {
            get {
                return this.TimeoutField;
            }
            set {
                this.TimeoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                this.UrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JoinConference", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class JoinConference : BelraTia.Service.AbstractCallResponse {
        
        private bool BeepField;
        
        private string ConferenceRoomNameField;
        
        private bool EndConferenceOnExitField;
        
        private bool JoinMutedField;
        
        private bool StartConferenceOnEnterField;

        private string WaitUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Beep {
            get {
                return this.BeepField;
            }
            set {
                this.BeepField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConferenceRoomName {
            get {
                return this.ConferenceRoomNameField;
            }
            set {
                this.ConferenceRoomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EndConferenceOnExit {
            get {
                return this.EndConferenceOnExitField;
            }
            set {
                this.EndConferenceOnExitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool JoinMuted {
            get {
                return this.JoinMutedField;
            }
            set {
                this.JoinMutedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StartConferenceOnEnter {
            get {
                return this.StartConferenceOnEnterField;
            }
            set {
                this.StartConferenceOnEnterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WaitUrl {
            get {
                return this.WaitUrlField;
            }
            set {
                this.WaitUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Record", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class Record : BelraTia.Service.AbstractCallResponse {
        
        private string CallbackFlowIdField;
        
        private string FinishOnKeyField;
        
        private int MaxLengthField;
        
        private bool PlayBeepField;
        
        private int TimeoutField;
        
        private bool TranscribeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallbackFlowId {
            get {
                return this.CallbackFlowIdField;
            }
            set {
                this.CallbackFlowIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishOnKey {
            get {
                return this.FinishOnKeyField;
            }
            set {
                this.FinishOnKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxLength {
            get {
                return this.MaxLengthField;
            }
            set {
                this.MaxLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PlayBeep {
            get {
                return this.PlayBeepField;
            }
            set {
                this.PlayBeepField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Timeout {
            get {
                return this.TimeoutField;
            }
            set {
                this.TimeoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Transcribe {
            get {
                return this.TranscribeField;
            }
            set {
                this.TranscribeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Reject", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class Reject : BelraTia.Service.AbstractTelephonyResponseType {
        
        private bool AsBusyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AsBusy {
            get {
                return this.AsBusyField;
            }
            set {
                this.AsBusyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TelephonyAdvancedConfiguratrionItem", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelraTia.Service.AdvancedConfiguratrionItem))]
    public partial class TelephonyAdvancedConfiguratrionItem {
        
        private string NameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioDocument", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class AudioDocument {
        
        private byte[] DataField;
        
        private string NameField;
        
        private string TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
}
