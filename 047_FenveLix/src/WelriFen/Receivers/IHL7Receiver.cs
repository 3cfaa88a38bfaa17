/*
 * Receiver contract made of a parameterless Initialize, a Receive that takes no arguments and
 * returns nothing, and a read-write Enabled flag.
 */
using System;
using TorveNor;
using System.Net.Sockets;
using System.Xml.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.Interface;
using TorveNor.ServiceLayer.Services.Folder;

namespace WelriFen.Receivers
{
    public interface IHL7Receiver 
    {
        void Initialize();

        void Receive();

        Boolean Enabled { get; set; }
    }
    
}
