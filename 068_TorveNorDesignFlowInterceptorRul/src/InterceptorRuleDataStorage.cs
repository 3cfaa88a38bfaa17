using System;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// The flow data of one run of an interceptor step (written as an InterceptorDataHolder), kept
    /// for the rule folder it ran against (ForInterceptorId). FinalProcessDate is set when the run
    /// left the step at once; a run that was intercepted or assigned has none, nor gets one when it
    /// goes on.
    /// </summary>
    [ORMEntity("interceptor_rule_data")]
    public class InterceptorRuleDataStorage : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string id;

        [ORMField]
        private byte[] data;

        [ORMField]
        private string dataName;

        [ORMField]
        private string forInterceptorId;

        [ORMField]
        private DateTime processDate;

        [ORMField]
        private DateTime? finalProcessDate;

        [ORMField]
        private bool wasIntercepted;

        [ORMField]
        private string customShortDescription;

        [ORMField]
        private string customLongDescription;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public string DataName
        {
            get { return dataName; }
            set { dataName = value; }
        }

        /// <summary>The id of the rule folder of the step that ran.</summary>
        public string ForInterceptorId
        {
            get { return forInterceptorId; }
            set { forInterceptorId = value; }
        }

        public DateTime ProcessDate
        {
            get { return processDate; }
            set { processDate = value; }
        }

        public DateTime? FinalProcessDate
        {
            get { return finalProcessDate; }
            set { finalProcessDate = value; }
        }

        /// <summary>Whether a rule intercepted or assigned the run; the pending state is read from FinalProcessDate.</summary>
        [Obsolete]
        public bool WasIntercepted
        {
            get { return wasIntercepted; }
            set { wasIntercepted = value; }
        }

        public string CustomShortDescription
        {
            get { return customShortDescription; }
            set { customShortDescription = value; }
        }

        public string CustomLongDescription
        {
            get { return customLongDescription; }
            set { customLongDescription = value; }
        }

        /// <summary>The stored flow data.</summary>
        public DataPair[] GetFlowData()
        {
            if (data == null || data.Length == 0)
                return new DataPair[0];
            InterceptorDataHolder holder = ObjectGraphSerializer.Deserialize(data) as InterceptorDataHolder;
            return holder == null || holder.Data == null ? new DataPair[0] : holder.Data;
        }
    }
}
