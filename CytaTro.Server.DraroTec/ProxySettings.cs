/*
 * XML-serializable proxy host, port and user name; the constructor starts both strings empty, not
 * null.
 */
using System;
using System.Xml.Serialization;

namespace CytaTro.Server.DraroTec
{
	[XmlType("ProxySettings")]
	public class ProxySettings
	{
		public String Host { get; set; }
		public int Port { get; set; }
		public String Username { get; set; }

		public ProxySettings()
		{
			Host = "";
			Username = "";
		}

	}
}
