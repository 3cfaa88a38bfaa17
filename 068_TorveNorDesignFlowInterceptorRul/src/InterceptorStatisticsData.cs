/*
 * Holds four rule statistics as labelled EntityInformation values for display, grouped under
 * Statistics. Write-only integer setters turn counts into label text, and each labelled property
 * raises PropertyChanged when it is set.
 */
using System;
using System.ComponentModel;
using TorveNor;
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [CategoryClassification(42000, new string[]{"Statistics"})]
    public sealed class InterceptorStatisticsData : INotifyPropertyChanged
    {
        public InterceptorStatisticsData()
        {
            // Setting every count to zero gives all four properties a label, such as "0 flows
            // (currently) intercepted", instead of null.
            this.OverallDataCount = 0;
            this.OverallRulesCount = 0;
            this.CurrentDataCount = 0;
            this.CurrentRulesCount = 0;
        }
        [PropertyHidden]
        public Int32 OverallRulesCount { set { OverallRules = new EntityInformation(){ Action = null, Label = string.Format("{0} flows (historical) intercepted", value) }; } }
        [PropertyClassification(10, "OverallRules", new String[]{"Statistics"})]
        public EntityInformation OverallRules
        {
            get
            {
                return this.overallRules;
            }
            set
            {
                // The setter has no equality check, so every assignment, including each count
                // setter call, raises PropertyChanged.
                this.overallRules = value;
                this.OnPropertyChanged("OverallRules");
            }
        }
        [PropertyHidden]
        public Int32 CurrentRulesCount { set { CurrentRules = new EntityInformation() { Action = null, Label = string.Format("{0} flows (currently) intercepted", value) }; } }
        [PropertyClassification(20, "CurrentRules", new String[]{"Statistics"})]
        public EntityInformation CurrentRules
        {
            get
            {
                return this.currentRules;
            }
            set
            {
                this.currentRules = value;
                this.OnPropertyChanged("CurrentRules");
            }
        }

        [PropertyHidden]
        public Int32 OverallDataCount { set { OverallData = new EntityInformation() { Action = null, Label = string.Format("{0} other flows that will be affected by this rule", value) }; } }
        [PropertyClassification(30, "OverallData", new String[]{"Statistics"})]
        public EntityInformation OverallData
        {
            get
            {
                return this.overallData;
            }
            set
            {
                this.overallData = value;
                this.OnPropertyChanged("OverallData");
            }
        }
        [PropertyHidden]
        public Int32 CurrentDataCount { set { CurrentData = new EntityInformation() { Action = null, Label  = string.Format("{0} other flows (historical) would be affected by this rule", value) }; } }
        [PropertyClassification(40, "CurrentData", new String[]{"Statistics"})]
        public EntityInformation CurrentData
        {
            get
            {
                return this.currentData;
            }
            set
            {
                this.currentData = value;
                this.OnPropertyChanged("CurrentData");
            }
        }
        private EntityInformation overallRules;
        private EntityInformation currentRules;
        private EntityInformation overallData;
        private EntityInformation currentData;
        
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The null check lets the setters run when nothing has subscribed.
            if (this.PropertyChanged != null)
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
