/*
 * Emitter contract: Initialize, an Enabled flag, and Emit, which maps envelope text to a string.
 */
using WelriFen.DataTypes;
using System;

namespace WelriFen.Emitters
{
	public interface IHL7Emitter
	{
		void Initialize();
		string Emit(string textEnvelope);
		Boolean Enabled { get; set; }

	}
}
