/*
 * Persisted cost record holding a name, amount, purchase order and invoice numbers, and an install
 * date, with each field mapped and writable. ToString gives a short label.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities.validation.Rules;

namespace Decisions.Tasks.Service.CMDB
{
    [ORMEntity, Writable]
    public class Cost : BaseORMEntity
    {
        [ORMPrimaryKeyField, WritableValue]
        private string _costId;

        /// <summary>
        /// Decimal keeps money amounts free of binary rounding.
        /// </summary>
        [ORMField, WritableValue] private decimal _amount;
        [ORMField, WritableValue]
        private string _name;
        /// <summary>
        /// Integer fields: an unset number reads 0, and leading zeros are not kept.
        /// </summary>
        [ORMField, WritableValue] private int _poNumber;
        [ORMField, WritableValue] private int _invoiceNumber;
        /// <summary>
        /// Starts at zero ticks with UTC kind, so an unset date is the smallest value rather than a
        /// local time.
        /// </summary>
        [ORMField, WritableValue] private DateTime _installDate = new DateTime(0,DateTimeKind.Utc);

        [PropertyHidden]
        public string CostId
        {
            get { return _costId; }
            set { _costId = value; }
        }

        [EmptyStringRule]
        [PropertyClassification(new[] { "Cost" }, "Name", 0)]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        [PropertyClassification(new[] { "Cost" }, "Amount", 1)]
        public decimal Amount {
            get { return _amount; }
            set { _amount = value; }
        }

        [PropertyClassification(new[] { "Cost" }, "Purchase Order Number", 2)]
        public int PONumber {
            get { return _poNumber; }
            set { _poNumber = value; }
        }


        [PropertyClassification(new[] { "Cost" }, "Invoice Number", 3)]
        public int InvoiceNumber {
            get { return _invoiceNumber; }
            set { _invoiceNumber = value; }
        }
        [PropertyClassification(new[] { "Cost" }, "Install Date", 4)]
        public DateTime InstallDate
        {
            get { return _installDate; }
            set { _installDate = value; }
        }

        public override string ToString()
        {
            // Gives the name followed by the purchase order number in brackets. Name "Desk" and
            // PONumber 42 give "Desk [42]"; a null name gives " [42]".
            return String.Format("{0} [{1}]", Name, PONumber);
        }
    }

}
