/*
 * Exercises NetworkHelper's localhost check and local IPv4 listing, and the client-name mapping of
 * SecureGatewayClientSoftwareMapper.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using CytaTro.Server.DraroTec.Helper;
using CytaTro.Server.DraroTec.Helpers;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void DestinationIsLocalhost_ForLoopbackAndAnyAddress()
    {
        // The any-address and the loopback address both count as local even with no extra names
        // listed.
        Assert.True(NetworkHelper.DestinationIsLocalhost(new List<string>(), "0.0.0.0"));
        Assert.True(NetworkHelper.DestinationIsLocalhost(new List<string>(), "127.0.0.1"));
    }

    [Fact]
    public void DestinationIsLocalhost_UnresolvedName_OnlyWhenListed()
    {
        // Names under .invalid cannot resolve, so only the list decides; the second case shows
        // that list matching ignores case.
        Assert.False(NetworkHelper.DestinationIsLocalhost(new List<string> { "other.invalid" }, "gateway.invalid"));
        Assert.True(NetworkHelper.DestinationIsLocalhost(new List<string> { "GATEWAY.invalid" }, "gateway.INVALID"));
    }

    [Fact]
    public void GetLocalIPv4_ListsLoopbackAddress()
    {
        Assert.Contains("127.0.0.1", NetworkHelper.GetLocalIPv4(NetworkInterfaceType.Loopback));
    }

    /// <summary>
    /// A name with no mapping comes back unchanged; blank and null input both give an empty string.
    /// </summary>
    [Theory]
    [InlineData("NMTRETAIL", "NMTCPOSUL")]
    [InlineData("OTHERCLIENT", "OTHERCLIENT")]
    [InlineData("  ", "")]
    [InlineData(null, "")]
    public void Map_GivesTargetOrInput(string input, string expected)
    {
        Assert.Equal(expected, SecureGatewayClientSoftwareMapper.Map(input));
    }
}
