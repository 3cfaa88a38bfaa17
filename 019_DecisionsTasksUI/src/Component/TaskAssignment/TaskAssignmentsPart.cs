/*
 * A SilverPart that lets the base part load, then reads one boolean option stored under
 * "OnlyCurrentAssignment", setting it to false if that read fails.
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

namespace Decisions.Tasks.UI.Component.TaskAssignment {
	public class TaskAssignmentsPart:SilverPart {
		[PropertyHidden]
		public bool OnlyCurrentAssignmentValue {
			get;
			set;
		}

		/// <summary>
		/// Base state is read first; an exception on the key sets the flag to false rather than
		/// propagating.
		/// </summary>
		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				this.OnlyCurrentAssignmentValue = stream.GetValue<bool>("OnlyCurrentAssignment");
			} catch (Exception e) {
				this.OnlyCurrentAssignmentValue = false;
			}
		}
	}
}
