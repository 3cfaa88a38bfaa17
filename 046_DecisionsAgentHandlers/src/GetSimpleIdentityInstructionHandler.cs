/*
 * Plain data types that hold a computer's identity: name, UUID, asset tag, network adapters,
 * hardware and OS details, plus lists of disks and processors. NetworkConfiguration holds one
 * adapter's addresses, Disk holds one volume and Processor holds one CPU. ComputerIdentity groups
 * all of these. The types only store values; nothing here queries the system or checks what is
 * stored.
 */
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using System.Management;

namespace Decisions.Agent.Handlers
{
    public class NetworkConfiguration
    {
        /// <summary>
        /// This is an array because one adapter can carry several addresses.
        /// </summary>
        public string[] IP { get; set; }
        public string MAC { get; set; }
    }
    public class ComputerIdentity
    {
        public string Name { get; set; }
        public string AssetTag { get; set; }
        public string UUID { get; set; }
        /// <summary>
        /// Nothing here gives this a default, so it stays null until it is set.
        /// </summary>
        public NetworkConfiguration[] NetworkIdentity { get; set; }



        public string Caption { get; set; }
        public string Domain { get; set; }
        /// <summary>
        /// Uses the platform's Date type rather than DateTime.
        /// </summary>
        public TorveNor.Data.DataTypes.Date InstalledDate { get; set; }
        public string Manufacturer { get; set; }

        public string Model { get; set; }
        public int NumberOfProcs { get; set; }
        public int NumberOfLogicalProcs { get; set; }
        public string Workgroup { get; set; }
        public string SystemType { get; set; }
        public string Status { get; set; }
        public string Vendor { get; set; }
        public string Version { get; set; }
        public string SKUNumber { get; set; }
        public string IdentifyingNumber { get; set; }

        public string OSBuildNumber { get; set; }
        public string OSVersion { get; set; }
        public string OSArchitecture { get; set; }
        public string OSName { get; set; }
        public string OSCaption { get; set; }
        public string WindowsDir { get; set; }
        public string SerialNumber { get; set; }


        /// <summary>
        /// AddDisk and AddProcessor append to the public lists without any checks, so null items
        /// and duplicates are kept.
        /// </summary>
        public void AddDisk(Disk newDisk)
        {
            disks.Add(newDisk);
        }
        public void AddProcessor(Processor newProc)
        {
            procs.Add(newProc);
        }

        /// <summary>
        /// The lists start empty. Because they are public fields, callers can also change or
        /// replace them directly.
        /// </summary>
        public List<Disk> disks = new List<Disk>();
        public List<Processor> procs = new List<Processor>();
    }

    /// <summary>
    /// Each Disk value sits in a private field behind a plain get/set property, with no checks on
    /// set.
    /// </summary>
    public class Disk
    {
        string deviceId;

        string caption;

        string name;

        string fileSystem;

        ulong freeSpace;

        ulong size;

        string status;

        string volumeName;

        string volumeSerialNumber;

        /// <summary>
        /// Only the id, caption and name are set at construction. The remaining values stay at
        /// their defaults, null or zero, until they are assigned.
        /// </summary>
        public Disk(string deviceId, string caption, string name)
        {
            DeviceId = deviceId;
            Caption = caption;
            Name = name;
        }

        public string DeviceId
        {
            get
            {
                return deviceId;
            }
            set
            {
                deviceId = value;
            }
        }

        public string Caption
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public string FileSystem
        {
            get
            {
                return fileSystem;
            }

            set
            {
                fileSystem = value;
            }
        }

        /// <summary>
        /// FreeSpace and Size are unsigned 64-bit values, so they can never be negative.
        /// </summary>
        public ulong FreeSpace
        {
            get
            {
                return freeSpace;
            }

            set
            {
                freeSpace = value;
            }
        }

        public ulong Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string VolumeName
        {
            get
            {
                return volumeName;
            }

            set
            {
                volumeName = value;
            }
        }

        public string VolumeSerialNumber
        {
            get
            {
                return volumeSerialNumber;
            }

            set
            {
                volumeSerialNumber = value;
            }
        }
    }
    /// <summary>
    /// Processor keeps the device id and clock speed passed to its constructor in private fields.
    /// The class exposes no member that reads them.
    /// </summary>
    public class Processor
    {
        uint clockSpeed;

        string deviceId;


        public Processor(string deviceId, uint clockSpeed)
        {
            this.clockSpeed = clockSpeed;
            this.deviceId = deviceId;
        }

    }


}
