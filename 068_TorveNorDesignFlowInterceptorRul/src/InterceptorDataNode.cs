/*
 * A tree node holding one value, created with the base flag set to true. The "Data" change
 * notification fires only when the value really changes, and the node info exposes the value as
 * "_value" after converting it to client-side form.
 */
using System;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{

    internal sealed class InterceptorDataNode : InterceptorNode
    {
        private object data = null;

        public InterceptorDataNode(InterceptorNode parent, DecisionsType type, string label, object data) : base(parent, type, label, true)
        {
            this.data = data;
        }

        public object Data
        {
            get
            {
                return data;
            }
            set
            {
                // Object.Equals also handles null, so writing null over null raises no
                // notification.
                if (Object.Equals(data, value)) return;

                data = value;
                OnPropertyChanged("Data");
            }
        }

        protected override DataPair[] GetNodeInfoValues()
        {
            return new DataPair[]{
                new DataPair("_value", TorveNor.Utilities.Data.DecisionsTypeHelper.EnsureClientSideData(new DataPair("dummy",Data)).OutputValue)
            };
        }
    }
}
