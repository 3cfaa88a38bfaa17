/*
 * Describes one Azure Service Bus queue as a persisted, editable settings entry. It holds a queue
 * name, an optional connection string that overrides the module default, and a display name. The
 * display name is also the name the queue is registered under with the messaging service, and it
 * falls back to the queue name when unset. QueueName and CustomConnectionString raise
 * PropertyChanged when assigned through their setters; DisplayName does not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities.validation.Rules;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System.ComponentModel;

namespace Decisions.AzureServiceBus
{
    [DataContract]
    [ValidationRules]
    [Writable]
    public class AzureMessageQueue : INotifyPropertyChanged
    {

        [WritableValue]
        [DataMember]
        String displayName;

        [WritableValue]
        [DataMember]
        [PropertyHidden]
        public String queueName;

        [WritableValue]
        [PropertyHidden]
        [DataMember]
        public String customConnStr;

        [PropertyClassification(0, "Display Name", new string[] { "Settings" })]
        public String DisplayName
        {
            get
            {
                // Falling back also writes the queue name into displayName. For example, queueName
                // "orders" with no display name reads back as "orders" and is kept as "orders"
                // from then on.
                if(String.IsNullOrEmpty(displayName))
                {
                    displayName = queueName;
                }
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }

        [EmptyStringRule]
        [PropertyClassification(1, "Queue Name", new string[] { "Settings" })]
        public string QueueName
        {
            get
            {
                return queueName;
            }
            set
            {
                queueName = value;
                OnPropertyChanged("QueueName");
            }
        }

        [DataMember]
        [PropertyClassification(2, "Custom Connection String", new string[] { "Settings" })]
        public string CustomConnectionString {
            get
            {
                return customConnStr;
            }
            set
            {
                customConnStr = value;
                OnPropertyChanged("CustomConnectionString");
            }
        }

        public AzureMessageQueue() { }
        /// <summary>
        /// Leaves displayName unset, so the display name resolves to queueName on first read.
        /// </summary>
        public AzureMessageQueue(string connectionString, string queueName)
        {
            customConnStr = connectionString;
            this.queueName = queueName;
        }

        /// <summary>
        /// This name keys the messaging service registration and the flow registration lookup in
        /// AzureQueueImplementation.Start. Changing DisplayName therefore changes which
        /// registration a queue matches.
        /// </summary>
        internal String GetFullQueueName()
        {
            return DisplayName;
        }

        public override string ToString()
        {
            return GetFullQueueName();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
