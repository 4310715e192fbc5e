/*
 * Tests the text, dictionary and XML renderings of a BradeVanConfigBase subclass whose Load, Save
 * and Apply do nothing. Marked sets marker secrets so tests can check that they appear in no
 * rendering. Keys and placeholder texts come from ProtectedStrings.Get by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CytaTro.Server.DraroTec;
using Xunit;

public class SettingsTests
{
    private class Config : BradeVanConfigBase
    {
        public override void Load() { }
        public override void Save() { }
        public override void Apply() { }
    }

    /// <summary>
    /// Puts marker strings in the Duo secret and integration keys and the worker password for later
    /// searches.
    /// </summary>
    private static Config Marked()
    {
        Config config = new Config();
        config.MFADuo_SecretKey = "duo-secret-mark";
        config.MFADuo_IntegrationKey = "duo-integration-mark";
        config.WorkerAccountSettings.Password = "worker-password-mark";
        return config;
    }

    [Fact]
    public void TextRendering_ListsEntriesWithIndentAndDelimiter()
    {
        Config config = Marked();
        // ToString(delimiter, indent) writes indent, Name:Value, then delimiter per entry; an
        // unset port renders as 54899.
        Assert.Contains("  Port:54899\n", config.ToString("\n", "  "));

        config.Port = 8443;
        config.ProxySettings.Host = "proxy.example.test";
        string text = config.ToString("\n", "  ");
        Assert.Contains("  Port:8443\n", text);
        // Some entries use a protected label instead of the property name, as the proxy host does.
        Assert.Contains($"  {ProtectedStrings.Get(4124)}proxy.example.test\n", text);
    }

    [Fact]
    public void TextRendering_WithoutArguments_UsesProtectedDelimiter()
    {
        Config config = Marked();
        string text = config.ToString();
        // With no arguments the delimiter comes from ProtectedStrings and the installation GUID is
        // the first entry.
        Assert.StartsWith($"DraroTecInstallationGUID:{config.DraroTecInstallationGUID}{ProtectedStrings.Get(3970)}", text);
        Assert.Contains($"{ProtectedStrings.Get(3970)}Port:54899{ProtectedStrings.Get(3970)}", text);
    }

    [Fact]
    public void Thumbprint_ShownWithSsl_MaskedWithout()
    {
        Config config = Marked();
        config.CertThumbPrint = "AB12CD34";
        Assert.Contains("CertThumbPrint:AB12CD34\n", config.ToString("\n"));
        Assert.Equal("AB12CD34", config.ToData()[ProtectedStrings.Get(122)]);

        // With SSL off the thumbprint becomes a placeholder in text and data and is left out of
        // XML.
        config.UseSSL = false;
        Assert.Contains($"CertThumbPrint:{ProtectedStrings.Get(7774)}\n", config.ToString("\n"));
        Assert.Equal(ProtectedStrings.Get(114), config.ToData()[ProtectedStrings.Get(122)]);
        Assert.DoesNotContain("AB12CD34", config.ToString("\n") + config.ToXml());
    }

    [Fact]
    public void Secrets_AppearInNoRendering()
    {
        Config config = Marked();
        // All renderings are joined, data as key=value, so one search per marker covers every
        // output.
        string all = config.ToString("\n", "  ") + config.ToString() + config.ToXml()
            + string.Join("|", config.ToData().Select(entry => entry.Key + "=" + entry.Value));
        Assert.DoesNotContain("duo-secret-mark", all);
        Assert.DoesNotContain("duo-integration-mark", all);
        Assert.DoesNotContain("worker-password-mark", all);
    }

    [Fact]
    public void Data_MapsValuesUnderProtectedKeys()
    {
        Config config = Marked();
        config.LocalHostRepresentations = new List<string> { "a", "b" };
        Dictionary<string, string> data = config.ToData();

        Assert.Equal("54899", data[ProtectedStrings.Get(65)]);
        Assert.Equal(ProtectedStrings.Get(1997), data[ProtectedStrings.Get(1826)]);
        // All three Duo keys map to one protected placeholder instead of their values.
        foreach (int duoKey in new[] { 15446, 15479, 15460 })
            Assert.Equal(ProtectedStrings.Get(15424), data[ProtectedStrings.Get(duoKey)]);
        Assert.Equal("a" + ProtectedStrings.Get(14867) + "b", data[ProtectedStrings.Get(14865)]);
    }

    [Fact]
    public void Xml_ParsesWhenWrapped_AndHoldsTheValues()
    {
        Config config = Marked();
        config.Port = 8443;
        config.GatewayPort = 2222;
        // ToXml writes sibling elements with no root, so it is wrapped before parsing.
        XElement root = XElement.Parse("<Settings>" + config.ToXml() + "</Settings>");
        Assert.Equal("8443", root.Element("Port").Value);
        Assert.Equal("2222", root.Element("GatewayPort").Value);
        Assert.Single(root.Elements("DocumentStoreNumberOfBackups"));
    }

    [Theory]
    [InlineData("\uFEFF\uFEFFtext", "\uFEFFtext")]
    [InlineData("text", "text")]
    [InlineData("", "")]
    [InlineData(null, null)]
    public void RemovePreamble_StripsOneLeadingMark(string input, string expected)
    {
        // Only one leading byte-order mark is removed; null passes through.
        Assert.Equal(expected, new Config().RemovePreamble(input));
    }

    [Fact]
    public void InstallationGuid_IgnoresTheProtectedValue()
    {
        Config config = new Config();
        config.DraroTecInstallationGUID = "installation-1";
        // Assigning the protected value is ignored, so the earlier GUID stays.
        config.DraroTecInstallationGUID = ProtectedStrings.Get(6459);
        Assert.Equal("installation-1", config.DraroTecInstallationGUID);
    }
}
