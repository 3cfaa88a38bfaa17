/*
 * A form component that lets the base component load, then reads a label attributes object and a
 * label width from the stream, resetting both when either read fails.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.Utilities;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Parts {
	public class TaskCategorySelectPart : SilverFormComponentBase {
		[PropertyHidden]
		public LabelAttributes LabelAttributesValue {
			get;
			set;
		}
		[PropertyHidden]
		public double LabelWidthValue {
			get;
			set;
		}

		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				// Both reads share one try block. If the width read throws after the attributes
				// read has succeeded, the catch still discards the attributes, which leaves null
				// and 0.
				this.LabelAttributesValue = stream.GetValue<LabelAttributes>("LabelAttributes");
				this.LabelWidthValue = stream.GetValue<double>("LabelWidth");
			} catch (Exception e) {
				this.LabelAttributesValue = null;
				this.LabelWidthValue = 0;
			}
		}
	}
}
