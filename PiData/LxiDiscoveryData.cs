/*
 * Root object for saved discovery results: a list of PiDeviceInfo objects written under the "data"
 * root that Configuration also uses.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace PiData
{
    [XmlRoot("data", Namespace="www.pickeringswitch.com/lxidiscoverytool")]
    public class LxiDiscoveryData
    {
        private ArrayList _devices;

        [XmlElement("searched-devices", Type=typeof(PiDeviceInfo))]
        public ArrayList Devices
        {
            get { return _devices; }
            set { _devices = value;    }
        }
    }
}
