/*
 * Checks that GammaLowParams.ToArray takes gray and pay values from a 512-byte block only within
 * range, else keeping 2, 2, 0, 0, and logs a wrong length through SystemLogCtrl.
 */
using System;
using System.IO;
using System.Linq;
using LCT.Global.Global;
using Xunit;

public class GammaLowParamsTests {
    /// <summary>
    /// Gray goes to offsets 458 and 465, pay to 464 and 466.
    /// </summary>
    static byte[] Read(int length, byte gray, byte pay) {
        var block = new byte[length];
        block[458] = block[465] = gray;
        block[464] = block[466] = pay;
        var p = new GammaLowParams();
        p.ToArray(block);
        return new[] { p.LowGrayXbitClose, p.LowGrayXbitOpen, p.LowPayXbitClose, p.LowPayXbitOpen };
    }

    [Fact]
    public void TopOfEachRangeIsTaken() {
        Assert.Equal(new byte[] { 6, 6, 15, 15 }, Read(512, 6, 15));
    }

    [Fact]
    public void BytesPastRangeKeepPriorValues() {
        Assert.Equal(new byte[] { 2, 2, 0, 0 }, Read(512, 7, 16));
    }

    [Fact]
    public void WrongLengthIsLoggedAndChangesNothing() {
        Assert.Equal(new byte[] { 2, 2, 0, 0 }, Read(511, 6, 15));
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemLog.txt");
        // The log is appended to, so only its last line belongs to this call.
        Assert.EndsWith(" Error GammaLowParams -> ToArray Error", File.ReadAllLines(log).Last());
    }
}
