/*
 * Container for assembly entries plus AES key and IV strings; XmlInclude registers the entry type
 * for XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace security
{
	[XmlInclude(typeof(CryptedAssemblyData))]
	public class CryptedAssemblyList
	{
		public CryptedAssemblyList()
		{
		}

		public List<CryptedAssemblyData> assemblyList = new List<CryptedAssemblyData>();

		public string aeskey = "";

		public string aesiv = "";
	}
}
