/*
 * Holds the results of one rule evaluation: matched processed and open records, records whose rule
 * run threw along with the exception, and counts of open and all records in the folder.
 * InterceptorStatisticEvaluation fills the lists row by row, and RefetchInterceptorData sets the
 * counts. The same object is handed to the callback during the run, so its lists grow while
 * readers hold it. Every list starts empty, not null.
 */
using System;
using System.Collections.Generic;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public class InterceptorStatistics
    {
        private List<InterceptorRuleDataStorage> historicalData = new List<InterceptorRuleDataStorage>();
        private List<InterceptorRuleDataStorage> currentData = new List<InterceptorRuleDataStorage>();
        private List<Rule> rulesHoldingCurrent = new List<Rule>();
        /// <summary>
        /// Count of records with no final process date; it can exceed CurrentData's length, because
        /// fetches are capped and only matches are kept.
        /// </summary>
        private int countOfCurrentlyIntercepted = 0;
        private List<Tuple<Exception, InterceptorRuleDataStorage>> errorsRunningHistorical = new List<Tuple<Exception, InterceptorRuleDataStorage>>();
        private List<Tuple<Exception, InterceptorRuleDataStorage>> errorsRunningCurrentData = new List<Tuple<Exception, InterceptorRuleDataStorage>>();
        /// <summary>
        /// Count of all records for the folder, processed or not.
        /// </summary>
        private int overallCount = 0;

        public List<InterceptorRuleDataStorage> HistoricalData 
        {
            get { return this.historicalData; }
            set { this.historicalData = value; }
        }

        public List<InterceptorRuleDataStorage> CurrentData
        {
            get { return this.currentData; }
            set { this.currentData = value; }
        }

        public List<Rule> RulesHoldingCurrent
        {
            get { return this.rulesHoldingCurrent; }
            set { this.rulesHoldingCurrent = value; }
        }

        public int CountOfCurrentlyIntercepted
        {
            get { return this.countOfCurrentlyIntercepted; }
            set { this.countOfCurrentlyIntercepted = value; }
        }

        public List<Tuple<Exception, InterceptorRuleDataStorage>> ErrorsRunningHistorical
        {
            get { return this.errorsRunningHistorical; }
            set { this.errorsRunningHistorical = value; }
        }

        public List<Tuple<Exception, InterceptorRuleDataStorage>> ErrorsRunningCurrentData
        {
            get { return this.errorsRunningCurrentData; }
            set { this.errorsRunningCurrentData = value; }
        }

        public int OverallCount
        {
            get { return this.overallCount; }
            set { this.overallCount = value; }
        }
    }
}
