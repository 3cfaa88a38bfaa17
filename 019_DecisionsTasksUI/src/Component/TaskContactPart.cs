/*
 * A SilverPart that lets the base part load, then takes its read-only flag from the stored key
 * "IsReadOnly", using false whenever that read throws.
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

namespace Decisions.Tasks.UI.Component {
	public class TaskContactPart:SilverPart {
		/// <summary>
		/// The flag is false both before Read runs and when the stored value cannot be read.
		/// </summary>
		[PropertyHidden]
		public bool IsReadOnlyValue {
			get;
			set;
		}

		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				this.IsReadOnlyValue = stream.GetValue<bool>("IsReadOnly");
			} catch (Exception e) {
				this.IsReadOnlyValue = false;
			}
		}
	}
}
