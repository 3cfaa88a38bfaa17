/*
 * Feeds the interceptor-rule report tooling. Two object data sources read intercepted data and
 * rule history through the ORM and copy each stored row into a report entity, and two filters
 * narrow the resulting DataRows. Each data source restricts its fetch by its own FolderId, and the
 * current-folder filter compares its FolderId against a FolderId or ForInterceptorId column. The
 * entity subclasses take their short and long descriptions from the custom description fields and
 * supply the actions a row offers: a create-rule action for intercepted data and none for history.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [Writable]
    [AutoRegisterReportElement("Get Intercepted Data", new string[]{"Interceptor Rules"})]
    public sealed class InterceptedDataDataSource : ObjectCustomDataSource<InterceptedData>, IReportFilterActionProvider, IFolderAwareFilter
    {
        // Fetches the rows whose for_interceptor_id equals FolderId and copies each one into a new
        // InterceptedData; the ?? turns a null fetch result into an empty array, so the report
        // gets zero rows instead of an exception.
        public override object[] GetObjectsForReport()
        {
            ORM<InterceptorRuleDataStorage> orm = new ORM<InterceptorRuleDataStorage>();
            return (orm.Fetch(new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, this.FolderId)) ?? new InterceptorRuleDataStorage[0])
                .Select(h => new InterceptedData()
                {
                    Id = h.Id,
                    Data = h.Data,
                    DataName = h.DataName,

                    FinalProcessDate = h.FinalProcessDate,
                    ForInterceptorId = h.ForInterceptorId,
                    WasIntercepted = h.WasIntercepted,
                    ProcessDate = h.ProcessDate,
                    CustomShortDescription = h.CustomShortDescription,
                    CustomLongDescription = h.CustomLongDescription
                })
                .ToArray();
        }

        public override bool FlattenRelatedObjects { get { return false; } }

        public EntityReportAction[] GetEntities(DataRow data)
        {
            // A row from a table without an Id column yields no entity actions; otherwise the Id
            // cell is cast straight to string, so it must hold a string.
            if (data.Table == null || !data.Table.Columns.Contains("Id"))
                return new EntityReportAction[0];
            return new EntityReportAction[] { new EntityReportAction(typeof(InterceptedData), (string)data["Id"]) };
        }

        public string[] GetKeyFields()
        {
            return new string[] { "Id" };
        }

        private string folderId;
        public string FolderId { get => this.folderId; set => this.folderId = value; }
    }

    /// <summary>
    /// Adds platform-entity members on top of the stored fields; GetObjectsForReport builds these
    /// as copies of the fetched storage rows.
    /// </summary>
    public sealed class InterceptedData : InterceptorRuleDataStorage, IPlatformEntity
    {
        #region IPlatformEntity Members

        public string GetEntityShortName()
        {
            return this.CustomShortDescription;
        }

        public string GetEntityDescription()
        {
            return this.CustomLongDescription;
        }

        /// <summary>
        /// Ignores the user context and the requested types, and always returns exactly one action
        /// bound to this record's Id.
        /// </summary>
        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[]
            {
                new CreateRuleFromDataAction(this.Id)
            };
        }
        #endregion
    }
}
namespace TorveNor.Design.Flow.InterceptorRules.ServiceCore.Reporting
{
    /// <summary>
    /// Report filter that can drop intercepted rows; it applies only when the definition's Filters
    /// include an InterceptedDataDataSource.
    /// </summary>
    [Writable]
    [AutoRegisterReportElement("Was Intercepted Filter", new string[]{"Interceptor Rules"})]
    public class InterceptedDataWasInterceptedFilter : AbstractCustomFilter, System.ComponentModel.INotifyPropertyChanged
    {
        // Defaults to false, so a newly added filter keeps every row.
        [WritableValue]
        private bool filterIntercepted = false;
        public bool FilterIntercepted
        {
            get
            {
                return filterIntercepted;
            }
            set
            {
                // Returning early on an equal value means PropertyChanged fires only on a real
                // change.
                if (filterIntercepted == value)
                    return;
                filterIntercepted = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("FilterIntercepted"));
            }
        }


        public override bool Applies(ReportDefinition definition)
        {
            return (definition.Filters ?? new IReportFilter[0]).FirstOrDefault(f => f is InterceptedDataDataSource) != null;
        }

        public override bool IncludeRow(System.Data.DataRow row)
        {
            // A row is excluded only when both WasIntercepted and FilterIntercepted are true; e.g.
            // WasIntercepted=true with the flag off gives !true || !false = true, so the row
            // stays.
            return !Convert.ToBoolean(row["WasIntercepted"]) || !filterIntercepted;
        }

        public override string ToString()
        {
            return "Was Intercepted Filter";
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
namespace TorveNor.Design.Flow.InterceptorRules
{
    [Writable]
    [AutoRegisterReportElement("Current Folder Filter", new string[] { "Interceptor Rules"})]
    public class InterceptorDataCurrentFolderFilter : AbstractCustomFilter, IFolderAwareFilter
    {
        public override bool Applies(ReportDefinition definition)
        {
            // Applies to reports built on either interceptor data source; null Filters count as
            // empty, and the filter then does not apply.
            return (definition.Filters ?? new IReportFilter[0]).FirstOrDefault(
                f => f is InterceptorRuleHistoryDataSource
                || f is InterceptedDataDataSource
            ) != null;            
        }

        /// <summary>
        /// compares the FolderId value (part of objects returned from GetObjectsForReport) to this FolderId
        /// </summary>
        public override bool IncludeRow(DataRow row)
        {
            // FolderId is checked before ForInterceptorId, so a history row is compared by its
            // rule's folder and an intercepted-data row by its interceptor id; a table with
            // neither column keeps no rows. Convert.ToString turns DBNull into an empty string.
            if (row.Table.Columns.Contains("FolderId"))
                return Convert.ToString(row["FolderId"]) == this.FolderId;
            else if (row.Table.Columns.Contains("ForInterceptorId"))
                return Convert.ToString(row["ForInterceptorId"]) == this.FolderId;
            return false;
        }

        private string folderId;
        [PropertyHidden]
        public string FolderId { get => this.folderId; set => this.folderId = value; }

        public override string ToString()
        {
            return "Current Folder Filter";
        }
    }
}
namespace TorveNor.Design.Flow.InterceptorRules
{
    [AutoRegisterReportElement("Get History", new string[]{"Interceptor Rules"})]
    [Writable]
    public sealed class InterceptorRuleHistoryDataSource : ObjectCustomDataSource<InterceptorRuleHistoryData>, IFolderAwareFilter
    {
        public override object[] GetObjectsForReport()
        {
            // This dictionary lives for one call and caches rule-to-folder lookups, so each
            // distinct RuleId reads EntityHeaderData at most once per fetch, unless its header is
            // missing.
            Dictionary<string, string> ruleFolders = new Dictionary<string, string>();
            ORM<InterceptorRuleHistory> orm = new ORM<InterceptorRuleHistory>();
            // Here FolderId is matched against rule_id, so the id that is set selects the history
            // of that one rule.
            return (orm.Fetch(new FieldWhereCondition("rule_id", QueryMatchType.Equals, this.FolderId)) ?? new InterceptorRuleHistory[0])
                .Select(h => new InterceptorRuleHistoryData()
                            {
                                Id = h.Id,
                                DataId = h.DataId,
                                ProcessDate = h.ProcessDate,
                                RuleId = h.RuleId,
                                RuleName = h.RuleName,
                                CustomShortDescription = h.CustomShortDescription,
                                CustomLongDescription = h.CustomLongDescription,
                                FolderId = this.GetRuleFolderId(ruleFolders, h.RuleId)
                            })
                .ToArray();
        }

        private string GetRuleFolderId(Dictionary<string, string> data, string ruleId)
        {
            if (data.ContainsKey(ruleId))
                return data[ruleId];
            ORM<EntityHeaderData> orm = new ORM<EntityHeaderData>();
            EntityHeaderData eh = orm.Fetch(ruleId);
            // A missing header yields an empty folder id and is not cached, so the lookup repeats
            // for every row of that rule.
            if (eh == null)
                return string.Empty;
            data[ruleId] = eh.FolderID;
            return eh.FolderID;
        }

        public override bool FlattenRelatedObjects { get { return false; } }

        private string folderId;
        public string FolderId { get => this.folderId; set => this.folderId = value; }
    }

    /// <summary>
    /// Adds a FolderId, filled by the history data source from the rule's entity header, which the
    /// current-folder filter compares.
    /// </summary>
    public sealed class InterceptorRuleHistoryData : InterceptorRuleHistory, IPlatformEntity
    {
        private string folderId;
        public string FolderId { get => this.folderId; set => this.folderId = value; }

        #region IPlatformEntity Members

        public string GetEntityShortName()
        {
            return this.CustomShortDescription;
        }

        public string GetEntityDescription()
        {
            return this.CustomLongDescription;
        }

        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // History rows offer no entity actions.
            return new BaseActionType[]
            {
            };
        }
        #endregion
    }
}
