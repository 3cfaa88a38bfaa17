/*
 * A SilverPart that lets the base part load, then reads its read-only flag from the stored key
 * "IsReadOnly", keeping false if that read throws.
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

namespace Decisions.Tasks.UI {
	public class TaskPriorityPart : SilverPart {

		/// <summary>
		/// The flag is false until Read assigns it from the stream.
		/// </summary>
		[PropertyHidden]
		public bool IsReadOnlyPart {
			get;
			set;
		}

		public override void Read(ReadStream stream) {
			base.Read(stream);
			try {
				this.IsReadOnlyPart = stream.GetValue<bool>("IsReadOnly");
			} catch (Exception e) {
				this.IsReadOnlyPart = false;
			}
		}
	}
}
