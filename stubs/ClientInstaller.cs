// A stand-in for the VPN client's Windows installer, which the update server hands out as
// Files/Client Installer.exe. It installs nothing: it says that it was started, and ends.
using System;

static class ClientInstaller
{
    static void Main()
    {
        Console.WriteLine("Client Installer stand-in started from " + AppDomain.CurrentDomain.BaseDirectory);
    }
}
