/*
 * Describes one program version (name, three version numbers, links, date, notes, file size and
 * SHA-1) and compares versions part by part. Instances are written and read as XML through
 * XmlSerializer, which needs the public fields and the parameterless constructor. When a password
 * is given, the XML is encrypted with the Aes class, using the static key joined with the password
 * and the static init vector. Save writes a file, Load reads one back, and WebLoad fetches the
 * same format from a web address; all three report failure as false instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace common
{
    public class VersionInfo
    {
        public string progName = "";
        /// <summary>
        /// IsNewer compares these in the order main, sub, minor.
        /// </summary>
        public int mainVersion, subVersion, minorVersion;
        public string downloadLink = "";
        public string infoLink = "";
        public DateTime date;
        public string notes = "";
        public long fileSize;
        public string sha1 = "";

        #region constructor, destructor, init
        /// <summary>
        /// Required by XmlSerializer, which creates the object before filling its fields.
        /// </summary>
        public VersionInfo()
        {

        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="progName"></param>
        /// <param name="mainVersion"></param>
        /// <param name="subVersion"></param>
        /// <param name="minorVersion"></param>
        public VersionInfo(string progName, int mainVersion, int subVersion, int minorVersion)
        {
            this.progName = progName;
            this.mainVersion = mainVersion;
            this.subVersion = subVersion;
            this.minorVersion = minorVersion;
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="orig"></param>
        public VersionInfo(VersionInfo orig)
        {
            // Copies every field except fileSize and sha1, which keep their defaults of zero and
            // an empty string in the copy; a null orig throws.
            this.progName = orig.progName;
            this.mainVersion = orig.mainVersion;
            this.subVersion = orig.subVersion;
            this.minorVersion = orig.minorVersion;
            this.downloadLink = orig.downloadLink;
            this.infoLink = orig.infoLink;
            this.date = orig.date;
            this.notes = orig.notes;
        }
        #endregion

        public string Version()
        {
            try
            {
                // Example: the name "Tool" with 1, 2, 3 gives "Tool v1.2.3".
                return String.Format("{0} v{1}.{2}.{3}", progName, mainVersion, subVersion, minorVersion);
            }
            catch (Exception)
            {
                return progName;
            }
        }

        /// <summary>
        /// Returns true when vi is later than this version, comparing main, then sub, then minor; a
        /// lower part at a higher level ends the check with false. Example: this 1.2.3 against
        /// 1.3.0 is true via sub, and against 1.2.3 or 0.9.9 it is false. A null vi is caught and
        /// gives false.
        /// </summary>
        public bool IsNewer(VersionInfo vi)
        {
            try
            {
                // check main version
                if (vi.mainVersion > mainVersion)
                {
                    return true;
                }
                else if (vi.mainVersion == mainVersion)
                {
                    // check sub version
                    if (vi.subVersion > subVersion)
                    {
                        return true;
                    }
                    else if (vi.subVersion == subVersion)
                    {
                        // check minor version
                        if (vi.minorVersion > minorVersion)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region load / save
        /// <summary>
        /// key prefix for encrypted version files
        /// </summary>
        private static string key = "KEY_PLACEHOLDER";

        /// <summary>
        /// init vector for encrypted version files
        /// </summary>
        private static string vect = "IV_PLACEHOLDER";

        /// <summary>
        /// this function saves a version info structure
        /// </summary>
        /// <param name="filename">filename</param>
        /// <param name="pass">password</param>
        /// <param name="project">version info</param>
        /// <returns></returns>
        public static bool Save(string filename, string pass, VersionInfo project)
        {
            FileStream fs = null;
            MemoryStream ms = null;

            try
            {
                ms = new MemoryStream();
                XmlSerializer writer = new XmlSerializer(typeof(VersionInfo));
                // The XML is built in memory first so that it can be encrypted as a whole before
                // anything is written.
                writer.Serialize(ms, project);

                ms.Seek(0, SeekOrigin.Begin);

                byte[] data = ms.ToArray();

                ms.Close();

                // An empty password stores plain XML; Load and WebLoad must be given the same
                // password to read the file back.
                if (pass != "")
                {
                    Aes aes = new Aes();
                    aes.Init(key + pass, vect);

                    data = aes.encrypt(data);
                }

                // FileMode.Create replaces an existing file of the same name.
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);

                fs.Write(data, 0, data.Length);
                fs.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }

                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// this function loads a version info structure
        /// </summary>
        /// <param name="filename">filename</param>
        /// <param name="pass">password</param>
        /// <param name="project">version info that has been read</param>
        /// <returns></returns>
        public static bool Load(string filename, string pass, ref VersionInfo project)
        {
            MemoryStream ms = null;

            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }

                byte[] data = File.ReadAllBytes(filename);

                // If decryption fails, Aes.decrypt returns an empty array; deserializing that
                // throws, so the method returns false.
                if (pass != "")
                {
                    Aes aes = new Aes();
                    aes.Init(key + pass, vect);

                    data = aes.decrypt(data);
                }

                ms = new MemoryStream(data);

                ms.Seek(0, SeekOrigin.Begin);

                XmlSerializer reader = new XmlSerializer(typeof(VersionInfo));

                // project is assigned only here, so on any failure the caller's reference is left
                // as it was.
                project = (VersionInfo)reader.Deserialize(ms);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }

        /// <summary>
        /// this function loads a version info structure from web
        /// </summary>
        /// <param name="path">address</param>
        /// <param name="pass">password</param>
        /// <param name="project">version info that has been read</param>
        /// <returns></returns>
        public static bool WebLoad(string path, string pass, ref VersionInfo project)
        {
            MemoryStream ms = null;

            try
            {
                var response = WebRequest.Create(path).GetResponse();

                var stream = response.GetResponseStream();

                int iOffset = 0;
                // The buffer is sized from the Content-Length header; when the server sends none,
                // ContentLength is -1, the allocation throws and the method returns false.
                byte[] data = new byte[response.ContentLength];

                // Read may deliver fewer bytes than requested, so the loop continues until the
                // announced length is reached; a read of zero bytes before then means the stream
                // ended early.
                while (iOffset < response.ContentLength)
                {
                    int iRead = stream.Read(
                        data, iOffset, (int)(response.ContentLength - iOffset));

                    if (iRead == 0)
                    {
                        return false;
                    }

                    iOffset += iRead;
                }

                // Decryption and parsing follow the same steps as Load.
                if (pass != "")
                {
                    Aes aes = new Aes();
                    aes.Init(key + pass, vect);

                    data = aes.decrypt(data);
                }

                ms = new MemoryStream(data);

                ms.Seek(0, SeekOrigin.Begin);

                XmlSerializer reader = new XmlSerializer(typeof(VersionInfo));

                project = (VersionInfo)reader.Deserialize(ms);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// calculates the sha1 of a file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetSha1(string filename)
        {
            try
            {
                // A missing file or any read error gives an empty string rather than an exception.
                if (!File.Exists(filename))
                {
                    return "";
                }

                FileStream fs = File.OpenRead(filename);

                // ComputeHash reads the whole file stream from its current position, which is the
                // start right after OpenRead.
                SHA1 sha1 = new SHA1CryptoServiceProvider();

                byte[] hash = sha1.ComputeHash(fs);

                fs.Position = 0;
                fs.Close();

                // BitConverter gives pairs such as "0A-1B"; removing the dashes and lowering the
                // case yields "0a1b", the same form as Hash.sha1.
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
