/*
 * Restricts report results to rows whose classification matches at any of nine levels.
 * Classification raises a change notification only when its value differs. Apply adds one OR group
 * to the statement's WHERE conditions, comparing each level field with that value. FilterApplies
 * requires a primary table and some table with a "classification" field.
 */
using System;
using System.Xml.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;


namespace TorveNor.Services.Core.ReportService.TasksFilters
{
	[Writable]
	public class TaskClassificationFilter : ReportFilterBase
	{
        /// <summary>
        /// The nine level column names are tested together. Adding a level needs both a new
        /// constant and a matching condition in Apply.
        /// </summary>
        const string XREF_FIELD1 = "classification_level1";
        const string XREF_FIELD2 = "classification_level2";
        const string XREF_FIELD3 = "classification_level3";
        const string XREF_FIELD4 = "classification_level4";
        const string XREF_FIELD5 = "classification_level5";
        const string XREF_FIELD6 = "classification_level6";
        const string XREF_FIELD7 = "classification_level7";
        const string XREF_FIELD8 = "classification_level8";
        const string XREF_FIELD9 = "classification_level9";


		String classification;
		[PropertyClassification(new string[] { "Settings"}, "Classification", 0)]
		[WritableValue()]
		public String Classification
		{
			get { return classification; }
			set
			{
				// Comparing first keeps OnPropertyChanged from firing when the same value is
				// assigned again.
				if (this.classification != value)
				{
					this.classification = value;
					OnPropertyChanged("Classification");
				}
			}
		}

		override public void Apply(CompositeSelectStatement statement)
		{
            // Example: with Classification "Hardware", a row whose level1 is "Software" and level3
            // is "Hardware" still matches, because the nine equality conditions are joined by OR.
            OrWhereSet orWhere = new OrWhereSet();
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD1, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD2, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD3, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD4, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD5, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD6, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD7, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD8, QueryMatchType.Equals, Classification));
            orWhere.WhereConditions.Add(new FieldWhereCondition(XREF_FIELD9, QueryMatchType.Equals, Classification));
            
            if (orWhere.WhereConditions.Count != 0)
                statement.WhereConditions.WhereConditions.Add(orWhere);
		}

		override public bool FilterApplies(CompositeSelectStatement jSelect)
		{
			// A null statement throws. A statement with no primary table, or with no table
			// carrying a "classification" field, returns false.
			if (jSelect == null)
				throw new ArgumentNullException("jSelect");

			if (jSelect.PrimaryTable == null)
				return false;

			if (jSelect.TablesExistWithField("classification") == false)
				return false;

			return true;
		}
	}
}
