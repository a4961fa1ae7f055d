/*
 * Holds one card's details for display and XML persistence, built from a Pickering.Lxi card
 * description and the host name of its device. When the card is a PiplxCardInfo, the constructor
 * copies its bus, device, diagnostic text, type code and serial number, and builds a VISA-style
 * resource string from host, bus and device. Any other card, or none, is recorded as a power
 * sequencer addressed by host alone. RefreshState later updates only location and status, keeping
 * type, serial number and note.
 */
using System;
using System.Xml.Serialization;
using Pickering.Lxi;
using Pickering.Lxi.Piplx;
using System.Xml;

namespace PiData
{    
    public class CardInfo
    {
        /// <summary>
        /// Bus and device are nullable so the power sequencer entry can have no location; the XML
        /// mapping on Bus and Device allows nil for the same reason.
        /// </summary>
        private int? _bus;
        private string _cardType;
        private int? _device;
        private string _resourceString;
        private string _status;        
        private bool _ispresent;
        private string _note;
        private string _serNum;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild cards from a saved file.
        /// </summary>
        public CardInfo()
        {
        }

        public CardInfo(Pickering.Lxi.CardInfo cardInfo, string host)
        {
            if (cardInfo != null)
            {
                PiplxCardInfo piCardInfo = cardInfo as PiplxCardInfo;
                if (piCardInfo != null)
                {
                    _bus = piCardInfo.Bus;
                    _device = piCardInfo.Device;
                    _status = piCardInfo.Diagnostic();
                    _cardType = piCardInfo.TypeCode;
                    _serNum = piCardInfo.SerialNumber;
                    _ispresent = true;
                    // For example, host "lxi1", bus 3 and device 12 give
                    // "TCPIP::lxi1::3.12::INSTR".
                    _resourceString = String.Format("TCPIP::{0}::{1}.{2}::INSTR", host, _bus, _device);
                    // Returning here skips the fallback assignments below.
                    return;
                }
            }

            // Reached when cardInfo is null or is not a PiplxCardInfo; with host "lxi1" the
            // resource string is "TCPIP::lxi1::INSTR".
            _bus = null;
            _device = null;
            _status = null;
            _cardType = "Power Sequencer";
            _serNum = null;
            _ispresent = true;
            _resourceString = String.Format("TCPIP::{0}::INSTR", host);
        }

        /// <summary>
        /// The card is marked present even when cardInfo is null or not a PiplxCardInfo, and in
        /// that case every other field keeps its old value.
        /// </summary>
        public void RefreshState(Pickering.Lxi.CardInfo cardInfo, string host)
        {
            _ispresent = true;
            if (cardInfo != null)
            {
                PiplxCardInfo piCardInfo = cardInfo as PiplxCardInfo;
                if (piCardInfo != null)
                {
                    _bus = piCardInfo.Bus;
                    _device = piCardInfo.Device;
                    _status = piCardInfo.Diagnostic();
                    _resourceString = String.Format("TCPIP::{0}::{1}.{2}::INSTR", host, _bus, _device);
                }
            }
        }

        [XmlElement("card-type", DataType="string")]
        public string CardType
        {
            get { return _cardType; }
            set { _cardType = value;  }
        }

        [XmlElement("resource-string", DataType="string")]
        public string ResourceString
        {
            get { return _resourceString; }
            set { _resourceString = value;  }
        }

        [XmlElement("status", DataType = "string")]
        public string Status
        {
            get { return _status; }
            set { _status = value;  }
        }

        [XmlElement("serial-number", DataType = "string")]
        public string SerialNumber         
        {
          get { return _serNum; }
          set { _serNum = value;        }
        }

        [XmlElement("bus", DataType = "int", IsNullable=true)]
        public int? Bus
        {
            get { return _bus; }
            set { _bus = value;  }
        }

        [XmlElement("device", DataType = "int", IsNullable=true)]
        public int? Device
        {
            get { return _device; }
            set { _device = value;  }
        }

        /// <summary>
        /// Not written to XML, so a card loaded from file reads false until RefreshState runs on
        /// it.
        /// </summary>
        [XmlIgnore]
        public bool Present
        {
            get { return _ispresent; }
            set { _ispresent = value;  }
        }

        [XmlElement("note", DataType="string")]
        public string Note 
        {
            get { return _note; }
            set { _note = value;  }
        }
    }
}
