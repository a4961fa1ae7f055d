/*
 * Holds one instrument record as fourteen values that are passed once to the constructor and
 * exposed only through get-only properties, so a Device cannot change after it is built. The
 * constructor takes the numeric columns already as int and Active as bool. The tests show Devices
 * reading each row of the tblDevicesData table, parsing those columns and then calling this
 * constructor in the table's column order.
 */
using System;

namespace LXIDiscoveryTool
{
    /// <summary>
    /// One device record read from the devices table; see the list at the top of Devices.cs.
    /// </summary>
    public class Device
    {
        private string name;
        private string host;
        private string model;
        private string serialNumber;
        private string info;
        /// <summary>
        /// Nothing here checks the range, so any int is kept as given, including zero or a negative
        /// number.
        /// </summary>
        private int port;
        /// <summary>
        /// The three counts are stored independently and never compared here, so an opened-card
        /// count larger than the card count is accepted.
        /// </summary>
        private int numberOfCards;
        private int numberOfOpenedCards;
        private int numberOfClients;
        private bool active;
        private string description;
        private string firmware;
        private string version;
        /// <summary>
        /// The class is kept as plain text, such as "C" or "A" in the test rows, rather than as an
        /// enum.
        /// </summary>
        private string lxiClass;

        /// <summary>
        /// Parameters follow the table's column order from Name through Class. Each value is stored
        /// exactly as passed, so null or empty strings stay null or empty.
        /// </summary>
        public Device(string name, string host, string model, string serialNumber, string info,
                      int port, int numberOfCards, int numberOfOpenedCards, int numberOfClients,
                      bool active, string description, string firmware, string version, string lxiClass)
        {
            this.name = name;
            this.host = host;
            this.model = model;
            this.serialNumber = serialNumber;
            this.info = info;
            this.port = port;
            this.numberOfCards = numberOfCards;
            this.numberOfOpenedCards = numberOfOpenedCards;
            this.numberOfClients = numberOfClients;
            this.active = active;
            this.description = description;
            this.firmware = firmware;
            this.version = version;
            this.lxiClass = lxiClass;
        }

        public string Name
        {
            get { return name; }
        }

        public string Host
        {
            get { return host; }
        }

        public string Model
        {
            get { return model; }
        }

        public string SerialNumber
        {
            get { return serialNumber; }
        }

        public string Info
        {
            get { return info; }
        }

        public int Port
        {
            get { return port; }
        }

        public int NumberOfCards
        {
            get { return numberOfCards; }
        }

        public int NumberOfOpenedCards
        {
            get { return numberOfOpenedCards; }
        }

        public int NumberOfClients
        {
            get { return numberOfClients; }
        }

        public bool Active
        {
            get { return active; }
        }

        public string Description
        {
            get { return description; }
        }

        public string Firmware
        {
            get { return firmware; }
        }

        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// This is the one property whose name differs from its backing field. It returns the
        /// lxiClass text unchanged.
        /// </summary>
        public string Class
        {
            get { return lxiClass; }
        }
    }
}
