/*
 * Stores one feature of an application as its own ORM row, keyed by featureId and listed under the
 * owning store data. The editor requires its text, and ToString shows that text.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[ORMEntity]
	[ValidationRules]
	[DataContract]
	public class ApplicationStoreFeature : BaseORMEntity
	{
		[ORMPrimaryKeyField]
		string featureId;

		[ORMField]
		string featureText;

		public ApplicationStoreFeature() { }

		public ApplicationStoreFeature(string feature)
		{
			FeatureText = feature;
		}

		[DataMember]
		[PropertyHidden]
		public string FeatureId
		{
			get { return featureId; }
			set { featureId = value; }
		}

		[DataMember]
		[RequiredProperty("Features is required")]
		[LongTextPropertyEditor(100)]
		[PropertyClassification(new string[] { "Add Feature" }, "Feature", 0)]
		public string FeatureText
		{
			get { return featureText; }
			set { featureText = value; }
		}

		/// <summary>
		/// Returns the raw text, which is null for an instance built with the parameterless
		/// constructor until FeatureText is set.
		/// </summary>
		public override string ToString()
		{
			return featureText;
		}
	}
}
