using System;
using System.Collections.Generic;
using CytaTro.Server.DraroTec;
using CytaTro.Server.DraroTec.Helper;
using CytaTro.Server.DraroTec.Helpers;
using RoyalDocumentLibrary;

// dotnet run --project example -- <port> <proxy host> <text> <passcode> <client name> <destination>
if (args.Length < 6)
{
    Console.Error.WriteLine("usage: <port> <proxy host> <text> <passcode> <client name> <destination>");
    return 1;
}

ExampleConfig config = new ExampleConfig();
config.Port = int.Parse(args[0]);
config.UseProxy = true;
config.ProxySettings.Host = args[1];
Console.WriteLine("Settings:");
Console.WriteLine(config.ToString("\n", "  "));

RoyalSecurityInterfaceLegacy security = new RoyalSecurityInterfaceLegacy();
string cipher = security.Encrypt(args[2], false, args[3]);
Console.WriteLine($"Encrypted: {cipher}");
Console.WriteLine($"Decrypted: {security.Decrypt(cipher, false, args[3])}");

Console.WriteLine($"Client: {SecureGatewayClientSoftwareMapper.Map(args[4])}");
Console.WriteLine($"Local destination: {NetworkHelper.DestinationIsLocalhost(new List<string>(), args[5])}");
return 0;

// Load, Save and Apply belong to the program that uses the settings; this example keeps them empty.
class ExampleConfig : BradeVanConfigBase
{
    public override void Load() { }
    public override void Save() { }
    public override void Apply() { }
}
