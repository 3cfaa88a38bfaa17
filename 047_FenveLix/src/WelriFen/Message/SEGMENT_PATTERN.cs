using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix {
/// <summary>
/// Pattern Segment
/// </summary>
#if !HL7_WCF_NON_SERIALIZABLE
[DataContract]
#endif
public class SEGMENT_PATTERN : WelriFen.DataTypes.AbstractGroup {
private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string,bool>(); 
private WelriFen.DataTypes.Hxx patternRepetition;
		/// <summary>
        /// Pattern Repetition
        /// </summary>
        
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, @"Hxx")]
		
		[
        DataMember, PropertyClassification("9 Hxx" ,9)]
    public WelriFen.DataTypes.Hxx Hxx {
			get {
				return patternRepetition;
			}
			set {
				patternRepetition = value;
			}
		}


	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options){
this.Hxx=this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
		}

	
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool hasHxxMatch = availableData.StartsWith("Hxx", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("Hxx", options.Version) || hasHxxMatch){
				return hasHxxMatch;
			}
		   return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "SEGMENT_PATTERN";
			}
		}

		static SEGMENT_PATTERN() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SEGMENT_PATTERN));
		}

		public override string GetER7(HL7ParserOptions options) {
			List<string> tmp = new List<string>();
			string st;
			if (this.Hxx != null) {
				st = this.Hxx.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			return string.Join("\r", tmp.ToArray());
		}

}
}
