/*
 * Builds two sample transfer records, one read in process and one failed write, then clones each
 * and prints every public field of the clone by reflection.
 */
using System;
using TFTPServer;

ClientInfo read = new ClientInfo(CommunicationState.InProcess, "127.0.0.1:50001", "/tftp", "boot.bin", "10:00:00", "10:00:05", "", 4096, 1024, "octet", "RRQ");
ClientInfo write = new ClientInfo(CommunicationState.Error, "127.0.0.1:50002", "/tftp", "config.txt", "10:01:00", "10:01:03", "10:01:03", 300, 100, "netascii", "WRQ");
// The constructor takes no message argument, so the error text is set afterwards.
write.mMessage = "Disk full";

foreach (ClientInfo info in new[] { read, write })
{
    ClientInfo copy = info.Clone();
    foreach (var field in typeof(ClientInfo).GetFields())
    {
        Console.WriteLine($"{field.Name} = {field.GetValue(copy)}");
    }
    Console.WriteLine();
}
