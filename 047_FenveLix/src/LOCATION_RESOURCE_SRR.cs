/*
 * Nine group classes, LOCATION_RESOURCE_SRR_S01 through S09, each hold one AIL segment and an
 * array of NTE segments, and move them between parsed objects and segment text. A parent parser
 * first asks CanConsume whether the segment string on top of its input can start the group. It
 * then calls ConsumeTextSegmentsForGroup, which pops AIL and then the NTE run from the shared
 * stack. GetER7 walks the same two members in the same order and joins their text with carriage
 * returns. Each class keeps its own static segment-to-required map, hands it to
 * SetupStaticPropertyMap from its static constructor and exposes it to AbstractGroup through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S01: AbstractGroup {


		/// <summary>
		/// Leaves AIL and NTE null until ConsumeTextSegmentsForGroup or a caller sets them; GetER7
		/// accepts both being null.
		/// </summary>
		public LOCATION_RESOURCE_SRR_S01() {
		}
		/// <summary>
		/// Runs once for this type before first use. The field initializer of
		/// SEGMENT_VERSION_REQUIRED_MAP executes before this body, so the map passed here is an
		/// empty dictionary rather than null, even though the field is declared below.
		/// </summary>
		static LOCATION_RESOURCE_SRR_S01()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S01) );
		}

		/// <summary>
		/// Static, so one map is shared by every S01 instance and kept apart from the maps of S02
		/// to S09; the MAP_OF_SEGMENT_TO_REQUIRED override is how AbstractGroup reaches it.
		/// </summary>
		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		/// <summary>
		/// Every HL7Field entry here marks AIL as non-repeating and required, for versions v23
		/// through v281. The number paired with each version differs between versions, for example
		/// 53 for v23 and v24, 28 for v25 and v26, and 25 for v251 and v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 AIL", 28)]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "AIL")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		/// <summary>
		/// Every HL7Field entry marks NTE as repeating and optional, which is why the property is
		/// an array and why GetER7 accepts it being null or empty.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Order matters because the top of the stack is the next unread segment: AIL has to be
		/// popped before the NTE run that follows it, and swapping the two calls would hand the AIL
		/// line to the NTE step first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				// The literal "AIL" passed here has to stay equal to the segment name in the
				// HL7Field entries above and the prefix tested in CanConsume.
				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				// The array variant is used because NTE repeats; whatever it returns, including
				// for zero matching segments, is stored as is, and GetER7 handles null and empty
				// arrays alike.
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Looks only at the first segment string. Each branch is entered when its segment is
		/// required for options.Version or the text already starts with that name, and it then
		/// returns whether the text starts with it. A required AIL therefore rejects any text that
		/// does not begin with AIL.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Example: with AIL required and text "NTE|1", this branch is entered and returns
			// false. With AIL optional and text "AIL|1", it is entered because of the prefix and
			// returns true. The comparison ignores case, so "ail|1" passes too.
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			// Reached only when AIL is optional for this version and the text does not start with
			// AIL. Text beginning with NTE then returns true, and a required NTE returns false for
			// anything else.
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			// Neither name matches and neither segment is required, e.g. text "OBX|1" under a
			// version where both AIL and NTE are optional.
			return false;
		}
		/// <summary>
		/// Gives the base class this type's own static map; each of the nine classes overrides this
		/// the same way, so their required flags stay separate.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		/// <summary>
		/// All nine classes return the same name, so only the CLR type tells them apart.
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		/// <summary>
		/// Writes in parse order, AIL first and then each NTE, so text produced here and parsed
		/// again pops in the same sequence.
		/// </summary>
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					// A null AIL is skipped without error; the required flags are not consulted
					// while writing.
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					// A null array and a zero-length array both add nothing.
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								// Entries that render to null or an empty string are dropped, so
								// they leave no blank segment between separators.
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// The carriage return goes only between segments, with none trailing. An AIL and two
			// NTE entries give three segments and two separators, and with nothing to write the
			// result is an empty string.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S02: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S02() {
		}
		/// <summary>
		/// Static setup mirrors S01: the field initializer runs first, so this type's own empty
		/// map, not S01's, is passed in.
		/// </summary>
		static LOCATION_RESOURCE_SRR_S02()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S02) );
		}

		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		/// <summary>
		/// Unlike S01, AIL here has a single HL7Field entry, for v23 only, marked non-repeating and
		/// required.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		/// <summary>
		/// NTE likewise has only a v23 entry, marked repeating and optional.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Same pop order as S01: AIL from the top of the stack, then the NTE segments below it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Same branch rule as S01, with required flags asked for options.Version. With AIL
		/// optional and text "NTE|1", the first branch is skipped and the second returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// Joins with "\r" like S01 and gives an empty string when neither AIL nor any NTE
			// yields text.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S03: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S03() {
		}
		/// <summary>
		/// Static constructors and static fields belong to each type separately, so S03 fills its
		/// own map and never touches those of the other eight classes.
		/// </summary>
		static LOCATION_RESOURCE_SRR_S03()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S03) );
		}

		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Each assignment replaces the previous value, so parsing twice into one instance keeps
		/// only the second result.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Returns true only for text starting with AIL or NTE, ignoring case; whether the optional
		/// NTE can open the group depends on IsRequired for AIL under options.Version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					// The null check comes first, so the Length test and the foreach never run on
					// a null array.
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// Segment order in the output matches the order in which ConsumeTextSegmentsForGroup
			// popped them.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S04: AbstractGroup {


		/// <summary>
		/// No fields are set here, so a fresh instance serializes through GetER7 to an empty
		/// string.
		/// </summary>
		public LOCATION_RESOURCE_SRR_S04() {
		}
		static LOCATION_RESOURCE_SRR_S04()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S04) );
		}

		/// <summary>
		/// Separate from the identically named fields of the other classes, because each class
		/// declares its own static member.
		/// </summary>
		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// AIL is read first because the stack top is the next segment; NTE entries follow it in
		/// the input.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Decides from the prefix of one segment string only; it neither pops nor changes the
		/// stack.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					// A zero-length NTE array contributes nothing, just as a null one does.
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S05: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S05() {
		}
		/// <summary>
		/// Same static setup as the other classes, registering S05 with its own empty map.
		/// </summary>
		static LOCATION_RESOURCE_SRR_S05()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S05) );
		}

		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// The two pops share the one stack with the caller, so whatever this group does not take
		/// stays on top for the next group.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Branch order gives AIL priority: NTE is only tested once the AIL branch has been passed
		/// over.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					// Skipping a null AIL lets a group that holds only notes still produce text.
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// With two NTE entries and no AIL, the result is the two NTE strings separated by one
			// carriage return.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S06: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S06() {
		}
		static LOCATION_RESOURCE_SRR_S06()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S06) );
		}

		/// <summary>
		/// One instance of this dictionary serves every S06 object for the life of the type.
		/// </summary>
		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// After these calls the consumed AIL and NTE strings are no longer on the caller's stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Comparisons use OrdinalIgnoreCase, so the culture setting cannot change which prefixes
		/// match.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// String.Join on an empty array returns an empty string rather than null.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S07: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S07() {
		}
		static LOCATION_RESOURCE_SRR_S07()
		{
			// Like S01 to S06, passes this type's own map and type object, so the setup applies to
			// S07 alone.
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S07) );
		}

		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Each group instance is filled from the stack exactly once per call, AIL before NTE.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Text that starts with neither name reaches the final false unless a required segment's
		/// branch returns false earlier.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// The separator sits between segments only, so a group with one AIL and no notes
			// yields just that AIL text.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S08: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S08() {
		}
		static LOCATION_RESOURCE_SRR_S08()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S08) );
		}

		/// <summary>
		/// Declared after the static constructor but initialized before its body runs.
		/// </summary>
		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Uses the same helper pair as every class in this namespace: single for AIL, array for
		/// the repeating NTE.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// With text "ail|2" and any version, the first branch is entered by the case-insensitive
		/// prefix and returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// Writing follows the member order AIL then NTE, whatever order the NTE array entries
			// were assigned in by the caller.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

	/// <summary>
	/// Represents a LOCATION_RESOURCE Group structure with 2 OptionLists
	/// OptionListNames: AIL,NTE
	/// </summary>
	[DataContract]
	public class LOCATION_RESOURCE_SRR_S09: AbstractGroup {


		public LOCATION_RESOURCE_SRR_S09() {
		}
		static LOCATION_RESOURCE_SRR_S09()
		{
			// Last of the nine registrations; each class passes typeof of itself, so maps and
			// types stay paired.
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP , typeof(LOCATION_RESOURCE_SRR_S09) );
		}

		private static Dictionary<String,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>() ;

		#region regionPersistedProperties
	
		[DataMember]
		[PropertyClassificationAttribute("53 AIL", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
		public AIL AIL {get;set;}
		
		[DataMember]
		[PropertyClassificationAttribute("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}
		

	#endregion

	#region regionMethods

		/// <summary>
		/// Stack order is relied on: AIL on top, followed by its NTE entries.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			

				this.AIL = PopSegmentParseAndCheckRequired<AIL>( availableData , options , "AIL" );
				 
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData , options , "NTE" );
			
		}
		/// <summary>
		/// Same decision rule as S01; a required AIL rejects text beginning with NTE.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if( IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
			}
			if( IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{ return SEGMENT_VERSION_REQUIRED_MAP;}}

		public override String HL7ENTITY_TYPE_NAME { get { return "LOCATION_RESOURCE"; }}
		public override String GetER7( HL7ParserOptions options )
		{
			var segments = new List<String>();

			
					
					if(this.AIL != null)
					{
						var asER7 = this.AIL.GetER7(options);
						if(!String.IsNullOrEmpty(asER7))
						{
							segments.Add(asER7);
						}
					}
				
					
					// Each NTE entry is rendered with the same options as AIL, so all segments are
					// produced under one version setting.
					if(this.NTE != null && this.NTE.Length > 0 )
					{
						
							foreach (var entry in this.NTE)
							{
								var asER7 = entry.GetER7(options);
								if(!String.IsNullOrEmpty(asER7))
								{
									segments.Add(asER7);
								}
							}
						
					}
				
			// Returns the group's segments separated by carriage returns, or an empty string when
			// none produced text.
			return String.Join("\r" , segments.ToArray());
		}

	#endregion
	}

}
