/*
 * Represents a goal group with one GOL segment, repeating NTE and VAR segments, and a list of
 * GOAL_ROLE_PTR_PCF child groups, whose HL7Field attributes mark them as repeating in every
 * version except v231. Recognition and reading are separate steps. CanConsume tests a single line
 * against the members in order, and ConsumeTextSegmentsForGroup then pulls the members off a
 * shared stack of segment strings. A static map of required flags is built once for the class and
 * handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 performs the reverse step
 * and produces carriage-return-separated segment text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	///<summary>
	/// HL7 Group GOAL_PTR_PCF.
	/// </summary>
	[DataContract]
	public class GOAL_PTR_PCF : AbstractGroup
	{


#region private declarations
                                            
        /// <summary>
        /// This is a class-level map; all instances share it and none of them write to it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

#endregion

#region public declarations
        
        /// <summary>
		/// GOAL_GOAL DETAIL Segment
		/// </summary>
        [DataMember]
		[PropertyClassification("71 GOL",71)]
        [HL7Field(HL7Version.v23 , 71,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v231 , 74,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v24 , 74,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v25 , 34,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v251 , 34,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v26 , 35,HL7Repeat.False,HL7Required.True,"GOL")]
        [HL7Field(HL7Version.v27 , 35,HL7Repeat.False,HL7Required.True,"GOL")]
        public GOL GOL{ get; set;}
        
        
		/// <summary>
		/// GOAL_Notes and Comments
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("19 NTE",19)]
        [HL7Field(HL7Version.v23 , 19,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v231 , 22,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v24 , 22,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v25 , 15,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v251 , 15,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v26 , 16,HL7Repeat.True,HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v27 , 16,HL7Repeat.True,HL7Required.False,"NTE")]
        public NTE[] NTE{ get; set;}
        
        
		/// <summary>
		/// GOAL_Variance
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("24 VAR",24)]
        [HL7Field(HL7Version.v23 , 24,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v231 , 27,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v24 , 27,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v25 , 16,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v251 , 16,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v26 , 17,HL7Repeat.True,HL7Required.False,"VAR")]
        [HL7Field(HL7Version.v27 , 17,HL7Repeat.True,HL7Required.False,"VAR")]
        public VAR[] VAR{ get; set;}
        
        
		/// <summary>
		/// Group ROL
		/// </summary>
        [DataMember]
		[PropertyClassificationAttribute("82 GOAL_ROLE",82)]
        [HL7Field(HL7Version.v23 , 82,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v231 , 85,HL7Repeat.False,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v24 , 85,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v25 , 37,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v251 , 37,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v26 , 38,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        [HL7Field(HL7Version.v27 , 38,HL7Repeat.True,HL7Required.False,"GOAL_ROLE_PTR_PCF")]
        public GOAL_ROLE_PTR_PCF[] GOAL_ROLE{ get; set;}
        

#endregion

        #region AbstractGroup Implementation


        /// <summary>
        /// The reading order GOL, NTE, VAR, roles follows the declared members. Because each call
        /// continues on the stack left by the one before, changing the order changes which member
        /// meets which segments. GOL's v23 position is 71 and the role list's is 82, and each
        /// PropertyClassification number repeats the v23 position.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
                                            
			this.GOL = this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// The role list is stored as an array even for v231, whose attribute declares it as
			// not repeating.
			GOAL_ROLE = this.ProcessGroupArray<GOAL_ROLE_PTR_PCF>(availableData, options, "GOAL_ROLE"); 
        }
        
        /// <summary>
        /// The checks run GOL, NTE, VAR, then the child group. The first member that is required
        /// for the version, or that the line starts with, decides the result, and the result is
        /// true only on a prefix match. For example, with GOL optional, "NTE|..." gives true at the
        /// second check. With GOL required, it gives false at once.
        /// </summary>
        internal override bool CanConsume(String availableData,HL7ParserOptions options)
        {
								
            // The comparison is ordinal and ignores case, so lowercase segment codes also match.
            bool startsWithGOL = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("GOL", options.Version) || startsWithGOL)
            {
             	return startsWithGOL;
            }
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
             	return startsWithNTE;
            }
            bool startsWithVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || startsWithVAR)
            {
             	return startsWithVAR;
            }
            // This instance exists only so that the child group's own CanConsume judges the line;
            // it is discarded afterwards.
            GOAL_ROLE_PTR_PCF tmp_GOAL_ROLE = new GOAL_ROLE_PTR_PCF();
            bool canConsumeGOAL_ROLE = tmp_GOAL_ROLE.CanConsume(availableData, options);
            if (IsRequired("GOAL_ROLE", options.Version) || canConsumeGOAL_ROLE)
            {
                return canConsumeGOAL_ROLE;
            }

            // This is reached when no member is required for the version and the line matches none
            // of the members.
            return false;
        }

		/// <summary>
		/// This returns the class-wide static map, so changes made through it would affect every
		/// instance.
		/// </summary>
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
				return "GOAL";
			}
		}

        #endregion

		/// <summary>
		/// This runs once, before the first use of the type, so the map is complete by the time any
		/// instance reads it.
		/// </summary>
		static GOAL_PTR_PCF()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PTR_PCF));
		}

		/// <summary>
		/// Members are written in the same order they are parsed. Null arrays, empty arrays and any
		/// empty text are skipped, and the remaining strings are joined with carriage returns. For
		/// example, two VAR entries giving "VAR|1" and "VAR|2", with everything else null, produce
		/// those two strings separated by one carriage return. With nothing set, the result is the
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (this.GOL != null) {
				string add = this.GOL.GetER7(options);
				if (!string.IsNullOrEmpty(add)) {
					segments.Add(add);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					string add = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(add)) {
						segments.Add(add);
					}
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
			// Each role group contributes its whole text as a single element, placed after the
			// goal's own segments.
			if (this.GOAL_ROLE != null && this.GOAL_ROLE.Length > 0) {
				for (int i = 0; i < this.GOAL_ROLE.Length; i++) {
					string add = this.GOAL_ROLE[i].GetER7(options);
					if (!string.IsNullOrEmpty(add)) {
						segments.Add(add);
					}
				}
			}

			return string.Join("\r", segments.ToArray());
		}


	}
}
