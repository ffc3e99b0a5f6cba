/*
 * Checks that the constructor stores each argument in its matching public field with mMessage left
 * empty, and that both the typed Clone and the ICloneable Clone return a separate object with
 * equal field values.
 */
using System;
using TFTPServer;
using Xunit;

public class ClientInfoTests
{
    private static ClientInfo Sample()
    {
        return new ClientInfo(CommunicationState.InProcess, "127.0.0.1:69", "/tftp", "boot.bin", "10:00", "10:01", "10:02", 2048, 512, "octet", "RRQ");
    }

    [Fact]
    public void ConstructorRecordsTransfer()
    {
        ClientInfo info = Sample();

        Assert.Equal(CommunicationState.InProcess, info.mCommunictionState);
        Assert.Equal("127.0.0.1:69", info.mStrRemote);
        Assert.Equal("/tftp", info.mDir);
        Assert.Equal("boot.bin", info.mFileName);
        Assert.Equal("10:00", info.mStartTime);
        Assert.Equal("10:01", info.mLastTime);
        Assert.Equal("10:02", info.mEndTime);
        Assert.Equal(2048, info.mFileSize);
        Assert.Equal(512, info.mCurSizeCapture);
        Assert.Equal("octet", info.mMode);
        Assert.Equal("RRQ", info.mOpCode);
        Assert.Equal(string.Empty, info.mMessage);
    }

    [Fact]
    public void CloneCopiesEveryField()
    {
        ClientInfo info = Sample();
        info.mMessage = "timeout";

        // Each pass tests one clone path; the copy is then changed so the asserts after the loop
        // can confirm the source kept its own values.
        foreach (ClientInfo copy in new[] { info.Clone(), (ClientInfo)((ICloneable)info).Clone() })
        {
            Assert.NotSame(info, copy);
            foreach (var field in typeof(ClientInfo).GetFields())
            {
                // Equal compares the boxed values, so strings and ints match by value, not by
                // reference.
                Assert.Equal(field.GetValue(info), field.GetValue(copy));
            }
            copy.mMessage = "changed";
            copy.mFileSize = 1;
        }

        Assert.Equal("timeout", info.mMessage);
        Assert.Equal(2048, info.mFileSize);
    }
}
