/*
 * A SilverPart that lets the base part load, then reads two text settings: the current task
 * attributes from "CurrentTaskAttributes" and the parent ones from "Attributes". Both are cleared
 * to empty on failure.
 */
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

namespace Decisions.Tasks.UI {
	public class TaskNumberPart : SilverPart {

		[PropertyHidden]
		public string CurrentTaskAttributesValue {
			get;
			set;
		}
		[PropertyHidden]
		public string ParentTaskAttributesValue {
			get;
			set;
		}

		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				this.CurrentTaskAttributesValue = stream.GetValue<string>("CurrentTaskAttributes");
				// The parent value is stored under the plain key "Attributes". If this read
				// throws, the catch also empties the current value that was read just before.
				this.ParentTaskAttributesValue = stream.GetValue<string>("Attributes");
			} catch (Exception e) {
				this.CurrentTaskAttributesValue = string.Empty;
				this.ParentTaskAttributesValue = string.Empty;
			}
		}
	}
}
