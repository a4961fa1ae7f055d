/*
 * Checks how Devices reads a DataSet into Device objects, and how ImageStore finds model pictures
 * in a folder. DevicesTable builds the tblDevicesData table with fourteen columns in the same
 * order as the Device constructor, so each test row lists its values in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LXIDiscoveryTool;
using Xunit;

public class ProgramTests
{
    static DataSet DevicesTable(params object[][] rows)
    {
        DataTable table = new DataTable("tblDevicesData");
        foreach (string column in new[] { "Name", "Host", "Model", "SerialNumber", "Info", "Port", "NumberOfCards",
            "NumberOfOpenedCards", "NumberOfClients", "Active", "Description", "Firmware", "Version", "Class" })
        {
            // Columns are added without a type, so every cell is a string and Devices has to parse
            // the numbers and booleans itself.
            table.Columns.Add(column);
        }
        foreach (object[] row in rows)
        {
            table.Rows.Add(row);
        }
        DataSet set = new DataSet();
        set.Tables.Add(table);
        return set;
    }

    [Fact]
    public void DevicesReadsEveryRowOfTheTable()
    {
        DataSet set = DevicesTable(
            new object[] { "LXI-1", "10.0.0.5", "60-102B", "SN1", "info", "1024", "3", "1", "2", "True", "Chassis", "1.2", "3", "C" },
            new object[] { "LXI-2", "10.0.0.6", "60-103", "SN2", "", "1025", "0", "0", "0", "False", "", "", "", "A" });

        // Devices are returned in table row order.
        List<Device> devices = new Devices(set).GetDevices();

        Assert.Equal(2, devices.Count);
        Device first = devices[0];
        // The text "1024" becomes the int 1024 and "True" becomes true. Text columns are passed
        // through unchanged.
        Assert.Equal(new object[] { "LXI-1", "10.0.0.5", "60-102B", "SN1", "info", 1024, 3, 1, 2, true, "Chassis", "1.2", "3", "C" },
            new object[] { first.Name, first.Host, first.Model, first.SerialNumber, first.Info, first.Port, first.NumberOfCards,
                first.NumberOfOpenedCards, first.NumberOfClients, first.Active, first.Description, first.Firmware, first.Version, first.Class });
        Assert.Equal("LXI-2", devices[1].Name);
        Assert.False(devices[1].Active);
    }

    [Fact]
    public void DevicesRowWithEmptyPortThrows()
    {
        // An empty Port cell throws FormatException while the Devices constructor is still
        // running, so no list is ever built.
        DataSet set = DevicesTable(new object[] { "LXI-1", "h", "m", "s", "i", "", "3", "1", "2", "True", "d", "f", "v", "C" });

        Assert.Throws<FormatException>(() => new Devices(set));
    }

    [Fact]
    public void ImageStoreFindsModelPrefixAndPlaceholder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        using (Bitmap picture = new Bitmap(3, 2))
        {
            picture.Save(Path.Combine(folder, "60-102.png"), ImageFormat.Png);
        }
        ImageStore store = new ImageStore(folder);

        Image own = store.GetImage("60-102");

        Assert.Equal(new Size(3, 2), own.Size);
        // Asking again for the same model returns the same cached Image instance.
        Assert.Same(own, store.GetImage("60-102"));
        // "60-102B" has no file of its own, so it gets the "60-102" image by prefix match.
        Assert.Same(own, store.GetImage("60-102B"));
        // Any model without a matching file gets a non-null placeholder, and that placeholder is
        // the same instance for every such model.
        Image placeholder = store.GetImage("unknown");
        Assert.NotNull(placeholder);
        Assert.Same(store.GetImage("none"), placeholder);
    }
}
