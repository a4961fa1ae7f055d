// Stand-in for the device-communication library that talks to instruments, which cannot be had
// here. It holds only the members that PiData calls; whoever creates these objects sets their
// values, and nothing here talks to a device.

namespace Pickering.Lxi
{
    /// <summary>
    /// A card found in an instrument.
    /// </summary>
    public class CardInfo
    {
    }
}

namespace Pickering.Lxi.Piplx
{
    /// <summary>
    /// A PXI card addressed by bus and device.
    /// </summary>
    public class PiplxCardInfo : Pickering.Lxi.CardInfo
    {
        private string _diagnostic;

        public PiplxCardInfo(string diagnostic)
        {
            _diagnostic = diagnostic;
        }

        public int Bus { get; set; }

        public int Device { get; set; }

        public string TypeCode { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// Returns the diagnostic text this card was given.
        /// </summary>
        public string Diagnostic()
        {
            return _diagnostic;
        }
    }
}

namespace Pickering.Lxi.Communication
{
    public enum LxiClass
    {
        A,
        B,
        C
    }

    /// <summary>
    /// What discovery reports of one instrument.
    /// </summary>
    public class DeviceInfo
    {
        public string Name { get; set; }
        public string Host { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string Firmware { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }
        public int RpcPort { get; set; }
        public int EchoPort { get; set; }
        public int CardsCount { get; set; }
        public int OpenedCardsCount { get; set; }
        public int ClientsCount { get; set; }
        public LxiClass LxiClass { get; set; }
    }
}
