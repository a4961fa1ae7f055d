/*
 * Describes one discovered LXI device for display and for saving inside LxiDiscoveryData.
 * Identity, firmware, port and count fields are copied from a Pickering.Lxi.Communication
 * DeviceInfo. The device also carries its cards, a note, a liveness flag and an image. The
 * constructor copies every device field. RefreshState later re-copies them from a newer
 * DeviceInfo, except the serial number. In both cases the note, cards, Alive and image are left to
 * the caller. Alive and the image are kept only in memory, while everything else maps to XML
 * elements.
 */
using System;
using Pickering.Lxi.Communication;
using System.Xml.Serialization;
using System.Drawing;
using System.Collections;


namespace PiData
{
    public class PiDeviceInfo
    {
        private int _cardsCount;
        private int _clientsCount;
        private string _description;
        private string _firmware;
        private string _host;
        private string _lxiClass;
        private string _model;
        private string _name;
        private string _note;
        private int _openedCardsCount;
        private int _rpcPort;
        private string _serialNumber;
        private string _version;
        private bool? _alive;
        private int _echoPort;        
        /// <summary>
        /// System.Drawing image kept only in memory; it is marked XmlIgnore because an Image cannot
        /// be written as XML.
        /// </summary>
        private Image _lxiImage;
        /// <summary>
        /// Holds CardInfo objects; it stays null until a caller or the deserializer assigns a list.
        /// </summary>
        private ArrayList _cards;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor when loading saved devices.
        /// </summary>
        public PiDeviceInfo()
        {
        }

        public PiDeviceInfo(DeviceInfo info)
        {
            _cardsCount = info.CardsCount;
            _clientsCount = info.ClientsCount;
            _description = info.Description;
            _firmware = info.Firmware;
            _host = info.Host;
            // The class value is stored through ToString so it can be written to XML and sorted as
            // plain text.
            _lxiClass = info.LxiClass.ToString();            
            _model = info.Model;
            _name = info.Name;
            _openedCardsCount = info.OpenedCardsCount;
            _rpcPort = info.RpcPort;
            _serialNumber = info.SerialNumber;
            _version = info.Version;
            _echoPort = info.EchoPort;
        }

        /// <summary>
        /// Re-copies the live device fields but not the serial number, so the serial recorded at
        /// creation or loaded from file is kept. The note, cards, Alive and DeviceImage also keep
        /// their current values, so user notes survive a refresh.
        /// </summary>
        public void RefreshState(DeviceInfo info)
        {
            _cardsCount = info.CardsCount;
            _clientsCount = info.ClientsCount;
            _description = info.Description;
            _firmware = info.Firmware;
            _host = info.Host;
            _lxiClass = info.LxiClass.ToString();
            _model = info.Model;
            _name = info.Name;
            _openedCardsCount = info.OpenedCardsCount;
            _rpcPort = info.RpcPort;       
            _version = info.Version;
            _echoPort = info.EchoPort;
        }

        [XmlElement("name", DataType="string")]
        public string Name
        {
            get { return _name; }
            set { _name = value;  }
        }

        [XmlElement("host", DataType = "string")]
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        [XmlElement("serial-number", DataType = "string")]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        [XmlElement("model", DataType = "string")]
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        [XmlElement("firmware-version", DataType = "string")]
        public string FirmwareVersion
        {
            get { return _firmware; }
            set { _firmware = value; }
        }

        [XmlElement("description", DataType = "string")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [XmlElement("lxi-class", DataType = "string")]
        public string LxiClass
        {
            get { return _lxiClass; }
            set { _lxiClass = value; }
        }

        [XmlElement("version", DataType = "string")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        [XmlElement("rpc-port", DataType = "int")]
        public int RpcPort
        {
            get { return _rpcPort; }
            set { _rpcPort = value; }
        }

        [XmlElement("echo-port", DataType = "int")]
        public int EchoPort
        {
            get { return _echoPort; }
            set { _echoPort = value; }
        }

        [XmlElement("cards-count", DataType = "int")]
        public int CardsCount
        {
            get { return _cardsCount; }
            set { _cardsCount = value; }
        }

        [XmlElement("opened-cards-count", DataType = "int")]
        public int OpenedCardsCount
        {
            get { return _openedCardsCount; }
            set { _openedCardsCount = value; }
        }

        [XmlElement("clients-count", DataType = "int")]
        public int ClientsCount
        {
            get { return _clientsCount; }
            set { _clientsCount = value;  }
        }

        [XmlElement("note", DataType="string")]
        public string Note
        {
            get { return _note; }
            set { _note = value;  }
        }

        /// <summary>
        /// Each card is written as its own "cards" element directly inside the device element, with
        /// no wrapper; the Type argument tells the serializer the ArrayList items are CardInfo.
        /// </summary>
        [XmlElement("cards", Type=typeof(CardInfo))]
        public ArrayList Cards 
        {
            get 
            { 
                return _cards; 
            }
            set 
            {
                _cards = value; 
            }
        }

        /// <summary>
        /// Has three states rather than two; it is not saved, so a device loaded from file starts
        /// as null.
        /// </summary>
        [XmlIgnore]
        public bool? Alive
        {
            get { return _alive; }
            set { _alive = value; }
        }

        [XmlIgnore]
        public Image DeviceImage
        {
            get { return _lxiImage; }
            set { _lxiImage = value;  }
        }
    }
}
