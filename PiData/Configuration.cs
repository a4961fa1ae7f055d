/*
 * Holds the tool's network and display settings and maps each one to an XML element, so
 * StorageManager can save and load it under a "data" root. It uses the same root name and
 * namespace as LxiDiscoveryData. XmlSerializer first runs the field initializers, then sets only
 * the elements found in the file. An element missing from an older or hand-edited file therefore
 * keeps its default value here.
 */
using System.Xml;
using System.Xml.Serialization;

namespace PiData
{
    [XmlRoot("data", Namespace = "www.pickeringswitch.com/lxidiscoverytool")]
    public class Configuration
    {
        /// <summary>
        /// Both echo ports default to 9999, both timeouts to 2000 and the RPC port to 1024; the
        /// listening port defaults to zero, and the embedded browser and copy-header options to
        /// false.
        /// </summary>
        private int _broadcastEchoPort = 9999;
        private int _directEchoPort = 9999;
        private int _directTimeout = 2000;
        private int _broadcastTimeout = 2000;
        private int _listenningPort;
        private bool _embeddedBrowser;        
        private bool _enableCardsScan = true;
        private int _rpcPort = 1024;
        /// <summary>
        /// The default is the limited broadcast address, which reaches every host on the local
        /// network segment.
        /// </summary>
        private string _broadcastAddress = "255.255.255.255";
        private bool _copyHeader;

        [XmlElement("direct-echo-port", DataType = "int")]
        public int DirectEchoPort
        {
            get { return _directEchoPort; }
            set { _directEchoPort = value;  }
        }        
        [XmlElement("broadcast-echo-port", DataType = "int")]
        public int BroadcastEchoPort
        {
            get { return _broadcastEchoPort; }
            set { _broadcastEchoPort = value;  }
        }

        [XmlElement("direct-echo-timeout", DataType = "int")]
        public int DirectEchoTimeout
        {
            get { return _directTimeout; }
            set { _directTimeout = value;  }
        }

        [XmlElement("broadcast-echo-timeout", DataType = "int")]
        public int BroadcastEchoTimeout
        {
            get { return _broadcastTimeout; }
            set { _broadcastTimeout = value;  }
        }

        /// <summary>
        /// The element name keeps the "listenning" spelling; changing the string would stop
        /// existing files from loading this value.
        /// </summary>
        [XmlElement("broadcast-listenning-port", DataType = "int")]
        public int BroadcastListenningPort
        {
            get { return _listenningPort; }
            set { _listenningPort = value; }
        }

        [XmlElement("embedded-browser", DataType = "boolean")]
        public bool EmbeddedBrowser
        {
            get { return _embeddedBrowser; }
            set { _embeddedBrowser = value; }
        }

        [XmlElement("rpc-port", DataType = "int")]
        public int RpcPort
        {
            get { return _rpcPort; }
            set { _rpcPort = value; }
        }
    
        [XmlElement("enable-scan", DataType="boolean")]
        public bool EnableScan
        {
            get { return _enableCardsScan; }
            set { _enableCardsScan = value; }
        }
              
        [XmlElement("copy-header", DataType = "boolean")]
        public bool CopyWithHeader
        {
            get { return _copyHeader; }
            set { _copyHeader = value;  }
        }

        [XmlElement("broadcast-address", DataType = "string")]
        public string BroadcastAddress
        {
            get { return _broadcastAddress; }
            set { _broadcastAddress = value;  }
        }
    }
}
