/*
 * Plain record for one assembly entry, with public fields that XmlSerializer can fill.
 */
using System.Xml.Serialization;

namespace security
{
	public class CryptedAssemblyData
	{
		public CryptedAssemblyData()
		{
		}

		public string assembly = "";

		public string name = "";

		public string hash = "";

		public bool isDll = true;
	}
}
