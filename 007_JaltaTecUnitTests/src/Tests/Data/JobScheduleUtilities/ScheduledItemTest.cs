/*
 * Stub scheduled item whose properties return fixed values, so any two instances are equal and
 * hash alike. It can be attached to job schedules but throws if asked to run.
 */
using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ScheduledJob;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    [Writable]
    internal class ScheduledItemTest : IScheduledItem
    {
        #region IScheduleItem Members

        public void RunScheduledItem()
        {
            // Any path that actually runs the item ends in NotImplementedException, so tests using
            // it can only compute schedules.
            throw new NotImplementedException();
        }

        public bool IsHidden
        {
            get { return false; }
        }

        public string ShortTypeName
        {
            get { return "String"; }
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is ScheduledItemTest))
                return false;
            
            ScheduledItemTest test = obj as ScheduledItemTest;

            // Both properties are constants, so this is true for every pair of ScheduledItemTest
            // instances.
            return IsHidden.Equals(test.IsHidden) &&
                   ShortTypeName.Equals(test.ShortTypeName);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            // Starting from 0, this gives 0 ^ false.GetHashCode(), which is 0, so the final hash
            // is the hash of "String".
            hashCode = (hashCode*397)^IsHidden.GetHashCode();
            hashCode = (hashCode*397)^(this.ShortTypeName != null ? this.ShortTypeName.GetHashCode() : 0);
            return hashCode;
        }
    }
}
