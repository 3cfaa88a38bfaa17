/*
 * Models a role group made of one ROL segment and any number of VAR segments, with HL7Field
 * attributes declared only for v23. CanConsume checks one line against ROL and then VAR.
 * ConsumeTextSegmentsForGroup reads both members in that order from a shared stack of segment
 * strings. GetER7 writes them back joined by carriage returns, and the required flags come from a
 * static map that is filled once in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	///<summary>
	/// HL7 Group GOAL_ROLE_PGL_PC7.
	/// </summary>
	[DataContract]
	public class GOAL_ROLE_PGL_PC7 : AbstractGroup
	{


#region private declarations
                                            
        /// <summary>
        /// A single dictionary serves all instances of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

#endregion

#region public declarations
        
        /// <summary>
		/// GOAL_Role
		/// </summary>
        [DataMember]
		[PropertyClassification("23 ROL",23)]
        [HL7Field(HL7Version.v23 , 23,HL7Repeat.False,HL7Required.True,"ROL")]
        public ROL ROL{ get; set;}
        
        
		/// <summary>
		/// GOAL_variance
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("18 VAR",18)]
        [HL7Field(HL7Version.v23 , 18,HL7Repeat.True,HL7Required.False,"VAR")]
        public VAR[] VAR{ get; set;}
        

#endregion

        #region AbstractGroup Implementation


        /// <summary>
        /// ROL must come first because VAR is read from whatever remains on the shared stack after
        /// it. Each PropertyClassification number repeats its v23 position.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
                                            
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }
        
        /// <summary>
        /// Whichever member is checked first and is required or matched decides the answer. For
        /// example, with ROL required, "VAR|..." returns false, because the VAR check is never
        /// reached.
        /// </summary>
        internal override bool CanConsume(String availableData,HL7ParserOptions options)
        {
								
            bool startsWithROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || startsWithROL)
            {
             	return startsWithROL;
            }
            bool startsWithVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || startsWithVAR)
            {
             	return startsWithVAR;
            }

            // This is reached only when neither member is required for the version and the line
            // begins with neither code.
            return false;
        }

		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "GOAL_ROLE";
			}
		}

        #endregion

		/// <summary>
		/// The runtime runs this once, before the type is first used, so the map is ready before it
		/// is read.
		/// </summary>
		static GOAL_ROLE_PGL_PC7()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE_PGL_PC7));
		}

		/// <summary>
		/// Null members and empty text are left out, and the rest are joined by carriage returns.
		/// With only ROL set, the result is just the ROL text, and with nothing set it is the empty
		/// string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (this.ROL != null) {
				string add = this.ROL.GetER7(options);
				if (!string.IsNullOrEmpty(add)) {
					segments.Add(add);
				}
			}
			if (this.VAR != null && this.VAR.Length > 0) {
				for (int i = 0; i < this.VAR.Length; i++) {
					string add = this.VAR[i].GetER7(options);
					if (!string.IsNullOrEmpty(add)) {
						segments.Add(add);
					}
				}
			}

			return string.Join("\r", segments.ToArray());
		}


	}
}
