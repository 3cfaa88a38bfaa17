/*
 * Receiver contract: Initialize, Receive, and an Enabled flag.
 */
using System;
using TorveNor.ServiceLayer;


namespace WelriFen.Receivers
{
	public interface IHL7Receiver
	{
		void Initialize();
		void Receive();
		Boolean Enabled { get; set; }
	}
}
