/*
 * Collects hardware descriptions into tmpHwList and stores the whole object as XML.
 * FillHardwareList rebuilds the list by querying a Hardware object for six device categories in
 * turn. SaveHardwareFile writes the object to a file, and LoadHardwareFile reads one back; both
 * return success as a bool instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using security;

namespace security
{
	public class HardwareListInfo
	{
		public HardwareListInfo()
		{
		}

		/// <summary>
		/// Clearing first stops repeated calls from mixing old and new entries; an exception skips
		/// the remaining queries and is discarded.
		/// </summary>
		public void FillHardwareList()
		{
			try
			{
				this.tmpHwList.Clear();
				Hardware hardware = new Hardware();
				hardware.GetHwInfo(HardwareType.Harddisk, this.tmpHwList);
				hardware.GetHwInfo(HardwareType.Usbdisk, this.tmpHwList);
				hardware.GetHwInfo(HardwareType.Mainboard, this.tmpHwList);
				hardware.GetHwInfo(HardwareType.Network, this.tmpHwList);
				hardware.GetHwInfo(HardwareType.Video, this.tmpHwList);
				hardware.GetHwInfo(HardwareType.Cpu, this.tmpHwList);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// hwList is replaced only after a successful parse; a missing file or a failed parse
		/// returns false and leaves the caller's object unchanged.
		/// </summary>
		public static bool LoadHardwareFile(ref HardwareListInfo hwList, string filename)
		{
			MemoryStream memoryStream = null;
			bool result;
			try
			{
				if (!File.Exists(filename))
				{
					result = false;
				}
				else
				{
					byte[] array = File.ReadAllBytes(filename);
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(HardwareListInfo));
					memoryStream = new MemoryStream(array);
					memoryStream.Seek(0L, SeekOrigin.Begin);
					hwList = (HardwareListInfo)xmlSerializer.Deserialize(memoryStream);
					memoryStream.Close();
					result = true;
				}
			}
			catch (Exception ex)
			{
				result = false;
			}
			finally
			{
				if (memoryStream != null)
				{
					memoryStream.Close();
				}
			}
			return result;
		}

		public static bool SaveHardwareFile(HardwareListInfo hwList, string filename)
		{
			MemoryStream memoryStream = null;
			FileStream fileStream = null;
			bool result;
			try
			{
				memoryStream = new MemoryStream();
				fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write);
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(HardwareListInfo));
				xmlSerializer.Serialize(memoryStream, hwList);
				memoryStream.Seek(0L, SeekOrigin.Begin);
				// The checked cast turns a buffer over int.MaxValue bytes into an
				// OverflowException, which the catch reports as false.
				fileStream.Write(memoryStream.ToArray(), 0, checked((int)memoryStream.Length));
				memoryStream.Close();
				fileStream.Close();
				result = true;
			}
			catch (Exception ex)
			{
				result = false;
			}
			finally
			{
				if (memoryStream != null)
				{
					memoryStream.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// As the only public field, this list is the state XmlSerializer saves and restores.
		/// </summary>
		public List<HardwareInfo> tmpHwList = new List<HardwareInfo>();
	}
}
