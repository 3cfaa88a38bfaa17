/*
 * Declares four serializable groups that combine the same few parts in different layouts. CLOCK
 * pairs an NCK with APP_STATS and repeated NTE notes, and CLOCK_AND_STATISTICS holds NCK, NSC and
 * NST. The ALT variant adds NTE notes to that trio. CLOCK_AND_STATS_WITH_NOTES nests a whole CLOCK
 * beside APP_STATS and APP_STATUS, so app statistics can appear at two levels of one tree.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLOCK : AbstractGroup
	{
		/// <summary>
		/// A null here is written as an explicit nil element, because EmitDefaultValue keeps its
		/// default.
		/// </summary>
		private APP_STATS APP_STATSField;

		private NCK NCKField;
		
		private NTE[] NTEField;

		[DataMember]
		public APP_STATS APP_STATS {
			get {
				return this.APP_STATSField;
			}
			set {
				this.APP_STATSField = value;
			}
		}

		[DataMember]
		public NCK NCK {
			get {
				return this.NCKField;
			}
			set {
				this.NCKField = value;
			}
		}

		/// <summary>
		/// DataMember() with empty parentheses is the same attribute as DataMember, so the two
		/// spellings in this file serialize alike.
		/// </summary>
		[DataMember()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLOCK_AND_STATISTICS : AbstractGroup
	{
		
		private NCK NCKField;
		
		private NSC NSCField;
		
		private NST NSTField;
	
		[DataMember]
		public NCK NCK {
			get {
				return this.NCKField;
			}
			set {
				this.NCKField = value;
			}
		}
		
		[DataMember]
		public NSC NSC {
			get {
				return this.NSCField;
			}
			set {
				this.NSCField = value;
			}
		}
		
		[DataMember]
		public NST NST {
			get {
				return this.NSTField;
			}
			set {
				this.NSTField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLOCK_AND_STATS_WITH_NOTES : AbstractGroup
	{
		
		private APP_STATS APP_STATSField;
		
		private APP_STATUS APP_STATUSField;
		
		/// <summary>
		/// This APP_STATS and CLOCK.APP_STATS are separate fields, and setting one leaves the other
		/// untouched.
		/// </summary>
		private CLOCK CLOCKField;
		
		[DataMember]
		public APP_STATS APP_STATS {
			get {
				return this.APP_STATSField;
			}
			set {
				this.APP_STATSField = value;
			}
		}
		
		[DataMember]
		public APP_STATUS APP_STATUS {
			get {
				return this.APP_STATUSField;
			}
			set {
				this.APP_STATUSField = value;
			}
		}
		
		[DataMember]
		public CLOCK CLOCK {
			get {
				return this.CLOCKField;
			}
			set {
				this.CLOCKField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLOCK_AND_STATS_WITH_NOTES_ALT : AbstractGroup
	{
		
		private NCK NCKField;
		
		private NSC NSCField;
		
		private NST NSTField;
		
		/// <summary>
		/// Only this variant of the trio carries notes; a missing notes element leaves the array
		/// null rather than empty.
		/// </summary>
		private NTE[] NTEField;
		
		[DataMember]
		public NCK NCK {
			get {
				return this.NCKField;
			}
			set {
				this.NCKField = value;
			}
		}
		
		[DataMember]
		public NSC NSC {
			get {
				return this.NSCField;
			}
			set {
				this.NSCField = value;
			}
		}
		
		[DataMember]
		public NST NST {
			get {
				return this.NSTField;
			}
			set {
				this.NSTField = value;
			}
		}
		
		[DataMember()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
	}
}
