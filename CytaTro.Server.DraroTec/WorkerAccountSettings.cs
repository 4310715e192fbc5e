/*
 * Holds account credentials for XML serialization. The user name is written as the UserName
 * element, and both values default to empty.
 */
using System;
using System.Xml.Serialization;

namespace CytaTro.Server.DraroTec
{
	[XmlType("WorkerAccountSettings")]
	public class WorkerAccountSettings
	{
		[XmlElement("UserName")]
		public String Username { get; set; }
		public String Password { get; set; }

		public WorkerAccountSettings() 
		{
			Username = "";
			Password = "";
		}

	}
}
