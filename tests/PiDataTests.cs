/*
 * Checks how PiData turns the discovery library's DeviceInfo and card objects into its own
 * PiDeviceInfo and CardInfo. The tests cover saving and loading these through StorageManager as
 * XML, refreshing them from newer discovery results, loading Configuration defaults, and sorting
 * with the two comparers. The Info and Piplx helpers build fixed sample inputs, so each test can
 * trace every expected value back to them.
 */
using System.Collections;
using System.IO;
using Pickering.Lxi.Communication;
using Pickering.Lxi.Piplx;
using PiData;
using Xunit;

public class PiDataTests
{
    /// <summary>
    /// Only the host and card count vary between calls. This lets the refresh test tell the new
    /// values apart from the old ones.
    /// </summary>
    static DeviceInfo Info(string host, int cards)
    {
        return new DeviceInfo
        {
            Name = "LXI-1", Host = host, Model = "60-102B", SerialNumber = "SN1", Firmware = "1.2",
            Description = "Chassis", Version = "3", RpcPort = 1024, EchoPort = 9999,
            CardsCount = cards, OpenedCardsCount = 1, ClientsCount = 2, LxiClass = LxiClass.C
        };
    }

    static PiplxCardInfo Piplx(int bus, int device)
    {
        // The diagnostic text "OK" passed here is read back later as the card's Status.
        return new PiplxCardInfo("OK") { Bus = bus, Device = device, TypeCode = "40-110", SerialNumber = "C1" };
    }

    [Fact]
    public void DiscoveredDevicesFileRoundTrips()
    {
        PiDeviceInfo device = new PiDeviceInfo(Info("10.0.0.5", 2));
        device.Note = "rack 3";
        device.Alive = true;
        // The second card is built from a null source, which makes it a power sequencer with no
        // bus or device.
        device.Cards = new ArrayList { new CardInfo(Piplx(1, 14), device.Host), new CardInfo(null, device.Host) };
        LxiDiscoveryData data = new LxiDiscoveryData { Devices = new ArrayList { device } };
        // GetTempFileName creates an empty file, and SaveData then writes the whole document into
        // it.
        string file = Path.GetTempFileName();

        StorageManager.SaveData(file, data);
        LxiDiscoveryData loaded = (LxiDiscoveryData)StorageManager.LoadData(file, typeof(LxiDiscoveryData));

        PiDeviceInfo back = (PiDeviceInfo)Assert.Single(loaded.Devices);
        // Firmware comes back as FirmwareVersion, and the enum value LxiClass.C comes back as the
        // string "C".
        Assert.Equal(new object[] { "LXI-1", "10.0.0.5", "60-102B", "SN1", "1.2", "Chassis", "C", "3", "rack 3" },
            new object[] { back.Name, back.Host, back.Model, back.SerialNumber, back.FirmwareVersion, back.Description, back.LxiClass, back.Version, back.Note });
        Assert.Equal(new[] { 1024, 9999, 2, 1, 2 },
            new[] { back.RpcPort, back.EchoPort, back.CardsCount, back.OpenedCardsCount, back.ClientsCount });
        // Alive is set to true before saving but is null after loading, so its value is not
        // carried through the file.
        Assert.Null(back.Alive);
        CardInfo piplx = (CardInfo)back.Cards[0];
        CardInfo sequencer = (CardInfo)back.Cards[1];
        Assert.Equal(new object[] { 1, 14, "OK", "40-110", "C1", "TCPIP::10.0.0.5::1.14::INSTR" },
            new object[] { piplx.Bus, piplx.Device, piplx.Status, piplx.CardType, piplx.SerialNumber, piplx.ResourceString });
        Assert.Equal("Power Sequencer", sequencer.CardType);
        Assert.Null(sequencer.Bus);
        Assert.Null(sequencer.Device);
        // A freshly built sequencer is Present (see the null-source test), yet both cards load
        // with Present false, so Present is not restored from the file.
        Assert.False(piplx.Present);
        Assert.False(sequencer.Present);

        // This hand-written file has only a card-type element under searched-devices/cards in the
        // tool's XML namespace, and it still loads into Devices and Cards.
        File.WriteAllText(file, "<data xmlns=\"www.pickeringswitch.com/lxidiscoverytool\"><searched-devices>"
            + "<cards><card-type>40-110</card-type></cards></searched-devices></data>");
        loaded = (LxiDiscoveryData)StorageManager.LoadData(file, typeof(LxiDiscoveryData));
        Assert.Equal("40-110", ((CardInfo)((PiDeviceInfo)loaded.Devices[0]).Cards[0]).CardType);
    }

    [Fact]
    public void DeviceRefreshStateKeepsSerialNumberNoteAndCards()
    {
        PiDeviceInfo device = new PiDeviceInfo(Info("10.0.0.5", 2));
        device.Note = "rack 3";
        ArrayList cards = new ArrayList();
        device.Cards = cards;
        DeviceInfo later = Info("10.0.0.9", 4);
        later.SerialNumber = "SN2";

        // RefreshState copies the host and counts from the newer DeviceInfo but keeps the original
        // serial number and note, and it keeps the very same Cards list instance.
        device.RefreshState(later);

        Assert.Equal("10.0.0.9", device.Host);
        Assert.Equal(4, device.CardsCount);
        Assert.Equal("SN1", device.SerialNumber);
        Assert.Equal("rack 3", device.Note);
        Assert.Same(cards, device.Cards);
    }

    [Fact]
    public void CardFromNullOrOtherCardIsPowerSequencer()
    {
        // Both a null source and a plain library CardInfo that is not a PXI card give a power
        // sequencer. Its resource string has no bus.device part, it has no bus, and it starts out
        // Present.
        foreach (Pickering.Lxi.CardInfo source in new[] { null, new Pickering.Lxi.CardInfo() })
        {
            CardInfo card = new CardInfo(source, "host");
            Assert.Equal("Power Sequencer", card.CardType);
            Assert.Equal("TCPIP::host::INSTR", card.ResourceString);
            Assert.Null(card.Bus);
            Assert.True(card.Present);
        }
    }

    [Fact]
    public void CardRefreshStateMarksPresentAndKeepsType()
    {
        CardInfo card = new CardInfo(Piplx(2, 5), "host");
        card.Present = false;
        PiplxCardInfo moved = Piplx(3, 7);
        moved.TypeCode = "other";

        // Refreshing marks the card Present and rebuilds the resource string from host2 and bus 3,
        // device 7. The card type stays at its first value, "40-110".
        card.RefreshState(moved, "host2");

        Assert.True(card.Present);
        Assert.Equal("40-110", card.CardType);
        Assert.Equal("TCPIP::host2::3.7::INSTR", card.ResourceString);
    }

    [Fact]
    public void ConfigurationFileLackingElementsKeepsDefaults()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "<data xmlns=\"www.pickeringswitch.com/lxidiscoverytool\"><direct-echo-port>7</direct-echo-port></data>");

        Configuration conf = (Configuration)StorageManager.LoadData(file, typeof(Configuration));

        Assert.Equal(7, conf.DirectEchoPort);
        Assert.Equal(9999, conf.BroadcastEchoPort);
        Assert.Equal(2000, conf.BroadcastEchoTimeout);
        Assert.Equal(1024, conf.RpcPort);
        Assert.True(conf.EnableScan);
        Assert.Equal("255.255.255.255", conf.BroadcastAddress);
    }

    [Fact]
    public void DeviceComparerSortsByNamedPropertyBothWays()
    {
        PiDeviceInfo a = new PiDeviceInfo { Name = "a", CardsCount = 3 };
        PiDeviceInfo b = new PiDeviceInfo { Name = "b", CardsCount = 1 };
        ArrayList list = new ArrayList { a, b };
        // Properties are picked by name, and sorting starts ascending, so CardsCount 1 sorts
        // before 3.
        PiDeviceComparer comparer = new PiDeviceComparer("CardsCount");

        list.Sort(comparer);
        Assert.Equal(new[] { b, a }, list.ToArray());

        // The lowercase "name" still sorts by Name, so the property lookup ignores case.
        // Descending order puts "b" before "a".
        comparer.SortProperty = "name";
        comparer.SortAscDirection = false;
        list.Sort(comparer);
        Assert.Equal(new[] { b, a }, list.ToArray());
    }

    [Fact]
    public void CardsComparerSortsByNamedPropertyBothWaysWithNullBusFirst()
    {
        CardInfo sequencer = new CardInfo(null, "host");
        CardInfo bus2 = new CardInfo(Piplx(2, 1), "host");
        CardInfo bus1 = new CardInfo(Piplx(1, 9), "host");
        ArrayList list = new ArrayList { bus2, sequencer, bus1 };
        // Ascending by Bus puts the sequencer's null bus before any number.
        PiCardsComparer comparer = new PiCardsComparer("Bus");

        list.Sort(comparer);
        Assert.Equal(new[] { sequencer, bus1, bus2 }, list.ToArray());

        // Descending by Device orders device 9, then device 1, then the sequencer's null device
        // last.
        comparer.SortProperty = "device";
        comparer.SortAscDirection = false;
        list.Sort(comparer);
        Assert.Equal(new[] { bus1, bus2, sequencer }, list.ToArray());
    }
}
