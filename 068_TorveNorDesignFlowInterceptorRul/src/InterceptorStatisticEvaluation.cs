/*
 * Runs one rule over stored interceptor records on a background thread and reports match results
 * through a callback. StartEvaluation builds fresh statistics and starts RunEvaluation.
 * RunEvaluation fetches the processed and the still-open records for one interceptor folder and
 * runs the rule on both lists side by side. Results go into the shared currentStats object; Stop
 * clears it, and MaxEvaluations refetches while it is set. Only one thread runs at a time, because
 * runningThread is cleared only when RunEvaluation ends.
 */
using System;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public class InterceptorStatisticEvaluation
    {
        private int maxEvaluations = 1000;
        private Rule ruleToEvaluate;
        private InterceptorRuleDataStorage[] historicalData = null;
        private InterceptorRuleDataStorage[] currentData = null;
        private InterceptorStatistics currentStats;
        private Thread runningThread;
        private readonly IInterceptorCallBack callBack;
        private readonly string primaryInterceptorRuleFolderId;
        private readonly string flowTrackingId;

        public InterceptorStatisticEvaluation(IInterceptorCallBack callBack, String primaryInterceptorRuleFolderId, string flowTrackingId)
        {
            this.callBack = callBack;
            this.primaryInterceptorRuleFolderId = primaryInterceptorRuleFolderId;
            this.flowTrackingId = flowTrackingId;
        }


        public void StartEvaluation(Rule r)
        {
            // A call while a thread is running is ignored, along with its rule.
            if (this.runningThread != null) return;            
            this.ruleToEvaluate = r;
            this.currentStats = new InterceptorStatistics();
            // Clearing the cached rows makes the new thread fetch them again.
            this.historicalData = null;
            this.currentData = null;
            this.runningThread = new Thread(this.RunEvaluation);
            this.runningThread.Start();
        }

        public int MaxEvaluations 
        {
            get { return this.maxEvaluations; }
            set
            {
                // Changing the limit fetches again at once, but only while currentStats is set.
                this.maxEvaluations = value;
                if (this.currentStats != null) this.RefetchInterceptorData();
            }
        }

        public void Stop()
        {
            // Only clears currentStats; the running loop checks it on each pass and evaluates no
            // further rows while it is null.
            this.currentStats = null;
        }

        /// <summary>
        /// Requires currentStats to be set, since the counts are written into it. Open records are
        /// those with no final_process_date, and both row lists are capped at maxEvaluations.
        /// </summary>
        public void RefetchInterceptorData()
        {
            var orm = new ORM<InterceptorRuleDataStorage>();
            
            this.currentStats.CountOfCurrentlyIntercepted = (int)orm.GetCount(new WhereCondition[] { new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, this.primaryInterceptorRuleFolderId), new FieldWhereCondition("final_process_date", QueryMatchType.Null, null) }, false);
            this.currentStats.OverallCount = (int)orm.GetCount(new WhereCondition[] { new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, this.primaryInterceptorRuleFolderId) }, false);

            this.historicalData = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, this.primaryInterceptorRuleFolderId), new FieldWhereCondition("final_process_date", QueryMatchType.NotNull, null) }, this.maxEvaluations, false, false);
            this.currentData = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, this.primaryInterceptorRuleFolderId), new FieldWhereCondition("final_process_date", QueryMatchType.Null, null) }, this.maxEvaluations, false, false);
        }

        private void RunEvaluation()
        {
            try
            {
                //Set the thread to a system user context so that it has permissions to run properly.
                UserContextHolder.Register(new SystemUserContext());

                // Rows are fetched only when none are cached for this run.
                if (this.historicalData == null) this.RefetchInterceptorData();

                // stats keeps the object this run fills, so a replaced currentStats can be
                // detected.
                var stats = this.currentStats;
                this.callBack.StatisticsUpdated(this.currentStats);
                int lastCall = 0;
                // Both lists are walked with one index, so 1000 processed rows and 300 open rows
                // mean 1300 rule runs.
                for (int i = 0; i < this.maxEvaluations; i++)
                {
                    if (this.currentStats != null && this.currentStats == stats)
                    {
                        if (this.historicalData.Length > i)
                        {
                            try
                            {
                                var result = RuleEngine.RunRule(this.ruleToEvaluate, this.historicalData[i].GetFlowData(), null);
                                // Only a boolean true counts as a match; other results are
                                // ignored, and exceptions are recorded together with their row.
                                if (result is bool && (bool) result)
                                {
                                    stats.HistoricalData.Add(this.historicalData[i]);
                                }
                            }
                            catch (Exception e)
                            {
                                stats.ErrorsRunningHistorical.Add(new Tuple<Exception, InterceptorRuleDataStorage>(e, this.historicalData[i]));
                            }
                        }
                        if (this.currentData.Length > i)
                        {
                            try
                            {
                                var result = RuleEngine.RunRule(this.ruleToEvaluate, this.currentData[i].GetFlowData(), null);
                                if (result is bool && (bool)result)
                                {
                                    stats.CurrentData.Add(this.currentData[i]);
                                }
                            }
                            catch (Exception e)
                            {
                                stats.ErrorsRunningCurrentData.Add(new Tuple<Exception, InterceptorRuleDataStorage>(e, this.currentData[i]));
                            }
                        }

                        // Progress is reported once more than 100 rows have passed since the last
                        // report: first at i = 101, then at 202.
                        if (lastCall + 100 < i)
                        {
                            this.callBack.StatisticsUpdated(this.currentStats);
                            lastCall = i;
                        }
                    }
                    else if (this.currentStats != null && this.currentStats != stats)
                    {
                        // currentStats was replaced, so the run switches to the new object and
                        // resets the index and the progress counter.
                        stats = this.currentStats;
                        i = 0;
                        lastCall = 0;
                    }
                }
                // Final report, sent whether the loop finished or was stopped.
                this.callBack.StatisticsUpdated(this.currentStats);
            }
            finally
            {
                // Clearing the thread lets StartEvaluation begin another run, even after an
                // exception.
                this.runningThread = null;
            }
        }
    }
}
