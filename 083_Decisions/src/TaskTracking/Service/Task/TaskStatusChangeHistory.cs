/*
 * Attaches a record of one task state change to a Comment entity as extension data, storing the
 * old and new state names and the elapsed time. The elapsed time is kept in the database as ticks
 * in a long field and exposed as a TimeSpan.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.TaskTracking.Service.Task
{
    [DataContract, ExtensionForType(typeof(Comment))]
    public class TaskStatusChangeHistory : AbstractEntityExtensionData
    {
        [ORMField]
        private string oldState;

        [ORMField]
        private string newState;

        /// <summary>
        /// Stored as TimeSpan ticks; for example, 90 minutes is 54,000,000,000 ticks.
        /// </summary>
        [ORMField]
        private long timeElapsed;

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }

        [DataMember]
        public string OldState { get { return oldState; } set { oldState = value; } }

        [DataMember]
        public string NewState { get { return newState; } set { newState = value; } }

        /// <summary>
        /// Converts between the stored ticks and a TimeSpan in both directions, so no precision is
        /// lost.
        /// </summary>
        [DataMember]
        public TimeSpan TimeElapsed { get { return new TimeSpan(timeElapsed); } set { timeElapsed = value.Ticks; } }

        public override string ToString()
        {
            return string.Format("State {0} to {1} Time Elapsed:{2}" , OldState, NewState, TimeElapsed);
        }

    }
}
