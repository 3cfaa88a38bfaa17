/*
 * A SilverPart that lets the base part load first, then reads one boolean option from the stored
 * configuration, falling back to false when that read throws.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Component {

	public class DropDownSLA : SilverPart {
		/// <summary>
		/// Read sets this from the stored key "HideIfEmpty", which has no Value suffix.
		/// </summary>
		[PropertyHidden]
		public bool HideIfEmptyValue {
			get;
			set;
		}

		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				this.HideIfEmptyValue = stream.GetValue<bool>("HideIfEmpty");
			} catch (Exception e) {
				this.HideIfEmptyValue = false;
			}
		}

	}
}
