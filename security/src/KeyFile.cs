/*
 * Holds named values and a list of hardware fingerprints, stores them as XML, and signs them with
 * RSA keys. To sign or check, GenString2Hash joins the text form of every property and then every
 * hardware entry; Hash.sha512b digests that string, and an Rsa helper signs or verifies the
 * digest, with the signature kept in signedHash as text. Salts are not serialized, so after
 * loading, SetSalt must be called with the same salt before VerifyHash, or the rebuilt string and
 * digest differ. CheckHardware compares the stored fingerprints with those gathered for the
 * current machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace security
{
    /// <summary>
    /// One named value. XmlSerializer writes the public fields name and data; salt and the wrapper
    /// properties are marked XmlIgnore, and _description is not public, so none of those are
    /// stored.
    /// </summary>
    public class KeyProperty
    {
        public object data = null;
        protected string _description = "";
        public string name = "";
        [XmlIgnore]
        public string salt = "";
        /// <summary>
        /// Fixed de-DE culture, so number text does not follow the machine's culture; 1.5 is
        /// written as "1,5" in the string that is signed.
        /// </summary>
        [XmlIgnore]
        private System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("de-DE");
        public KeyProperty()
        {
        }

        [XmlIgnore]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [XmlIgnore]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlIgnore]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Builds the text that GenString2Hash feeds into the signature: salt, then name, then the
        /// value in a fixed format. For example, salt "s", name "max" and data 2.5 give "smax2,5".
        /// When data is null, GetType throws and only name is returned, without the salt.
        /// </summary>
        public override string ToString()
        {
            string dataText, retVal;
            try
            {
                dataText = "";
                if (data.GetType() == typeof(double))
                {
                    dataText = ((double)data).ToString(ci);
                }
                else if (data.GetType() == typeof(DateTime))
                {
                    // Uses a fixed 24-hour pattern and drops fractions of a second, so two times
                    // within the same second give the same text.
                    dataText = ((DateTime)data).ToString("dd.MM.yyyy HH:mm:ss");
                }
                else if (data.GetType() == typeof(bool))
                {
                    // Gives "True" or "False".
                    dataText = ((bool)data).ToString(ci);
                }
                else 
                {
                    dataText = data.ToString();
                }
                retVal = salt + name + dataText;
            }
            catch (System.Exception ex1)
            {
                retVal = name;
            }
            return retVal;
        }
    }

    /// <summary>
    /// A hardware fingerprint entry whose type and hash fields are serialized. ToString joins the
    /// enum name and the hash, e.g. Cpu with hash "ab12" gives "Cpuab12".
    /// </summary>
    public class UsedHardware
    {
        public HardwareType hardwareType = HardwareType.None;
        public string hash = "";
        public UsedHardware()
        {
        }

        [XmlIgnore]
        public HardwareType HardwareType
        {
            get { return hardwareType; }
            set { hardwareType = value; }
        }

        [XmlIgnore]
        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        public override string ToString()
        {
            return hardwareType.ToString() + hash;
        }
    }

    [XmlInclude(typeof(KeyProperty))]
    [XmlInclude(typeof(UsedHardware))]
    public class KeyFile
    {
        /// <summary>
        /// Order matters: GenString2Hash walks both lists in order, so reordering entries changes
        /// the signed text.
        /// </summary>
        protected List<KeyProperty> properties = new List<KeyProperty>();
        protected List<UsedHardware> usedHardwareList = new List<UsedHardware>();
        /// <summary>
        /// Signature text written by CreateHash and read by VerifyHash; as a public field it is
        /// serialized with the rest.
        /// </summary>
        public string signedHash = "";
        /// <summary>
        /// Scratch text rebuilt by each GenString2Hash call. It is protected, so it is not
        /// serialized.
        /// </summary>
        protected string str2hash = "";

        public KeyFile()
        {
        }

        /// <summary>
        /// Applies one salt to every property present now. Properties added later keep their own
        /// salt, so call this after the list is filled.
        /// </summary>
        public virtual void SetSalt(string salt)
        {
            foreach (KeyProperty prop in properties)
            {
                prop.salt = salt;
            }
        }

        /// <summary>
        /// Getter-only list. XmlSerializer still fills it when reading by adding items to the
        /// existing list.
        /// </summary>
        public List<KeyProperty> Properties
        {
            get { return properties; }
        }

        public List<UsedHardware> UsedHardwareList
        {
            get { return usedHardwareList; }
        }

        /// <summary>
        /// The getter returns the data of the first property with that name, or null when none
        /// matches, which looks the same as a stored null. The setter updates every property with
        /// that name and adds nothing when the name is absent; AddProperty creates new ones.
        /// </summary>
        public object this[string name]
        {
            get
            {
                foreach (KeyProperty prop in properties)
                {
                    if (prop.name == name)
                    {
                        return prop.data;
                    }
                }
                return null;
            }
            set
            {
                foreach (KeyProperty prop in properties)
                {
                    if (prop.name == name)
                    {
                        prop.data = value;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the first property with that name, replacing its salt and data. Otherwise it
        /// appends a new one at the end, which also places it last in the signed string.
        /// </summary>
        public void AddProperty(string name, string salt, object data)
        {
            bool found = false;
            foreach (KeyProperty prop in properties)
            {
                if (prop.name == name)
                {
                    found = true;
                    prop.salt = salt;
                    prop.data = data;
                    break;
                }
            }
            if (found == false)
            {
                KeyProperty prop = new KeyProperty();
                prop.name = name;
                prop.salt = salt;
                prop.data = data;
                properties.Add(prop);
            }
        }

        /// <summary>
        /// Skips an entry only when both type and hash already match. The same type with a
        /// different hash is added as a separate entry.
        /// </summary>
        public void AddHardware(HardwareType hardwareType, string hash)
        {
            bool found = false;
            foreach (UsedHardware usedHw in usedHardwareList)
            {
                if (usedHw.hardwareType == hardwareType && usedHw.hash == hash)
                {
                    found = true;
                    break;
                }
            }

            if (found == false)
            {
                UsedHardware uh = new UsedHardware();
                uh.hardwareType = hardwareType;
                uh.hash = hash;
                usedHardwareList.Add(uh);
            }
        }

        /// <summary>
        /// Collects hardware info for six types into one list, then counts pairs where type and
        /// hash both equal a stored entry. One match anywhere is enough for true. An empty stored
        /// list, no matches, or any exception gives false.
        /// </summary>
        public bool CheckHardware()
        {
            try
            {
                List<HardwareInfo> hwList = new List<HardwareInfo>();
                Hardware hw = new Hardware();
                hw.GetHwInfo(HardwareType.Harddisk, hwList);
                hw.GetHwInfo(HardwareType.Usbdisk, hwList);
                hw.GetHwInfo(HardwareType.Mainboard, hwList);
                hw.GetHwInfo(HardwareType.Network, hwList);
                hw.GetHwInfo(HardwareType.Video, hwList);
                hw.GetHwInfo(HardwareType.Cpu, hwList);

                int hwCnt = 0;
                foreach (UsedHardware uh in usedHardwareList)
                {
                    foreach (HardwareInfo hwInfo in hwList)
                    {
                        if (hwInfo.HwType == uh.hardwareType && hwInfo.Hash == uh.hash)
                        {
                            hwCnt++;
                        }
                    }
                }

                if (hwCnt > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex1)
            {
                return false;
            }
        }

        /// <summary>
        /// For example, properties "a"=1 and "b"="x" with no salt, plus a Cpu entry with hash "h",
        /// give "a1bxCpuh". CreateHash and VerifyHash both call this virtual method, so an override
        /// changes what both of them use.
        /// </summary>
        protected virtual void GenString2Hash()
        {
            str2hash = "";
            foreach (KeyProperty prop in properties)
            {
                str2hash += prop.ToString();
            }
            foreach (UsedHardware uh in usedHardwareList)
            {
                str2hash += uh.ToString();
            }
        }

        /// <summary>
        /// Rebuilds the string, takes its 64-byte SHA-512 digest, signs it through Rsa with
        /// privKey, and stores the b2b64 form in signedHash. If any step throws, it returns false
        /// and signedHash keeps its old value.
        /// </summary>
        public bool CreateHash(System.Security.Cryptography.RSAParameters privKey)
        {
            Rsa rsaRes = null;
            Hash hashRes = null;
            Converter convRes = null;
            try
            {
                rsaRes = new Rsa();
                GenString2Hash();
                hashRes = new Hash();
                byte[] tmpBuffer = hashRes.sha512b(str2hash);
                rsaRes.SetPrivKey(privKey);
                byte[] tmpSigned = rsaRes.signData(tmpBuffer);
                convRes = new Converter();
                signedHash = convRes.b2b64(tmpSigned);
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes the digest from the current data and checks it against signedHash decoded
        /// with b642b. Any change to names, values, salts or hardware entries since CreateHash
        /// makes the check fail.
        /// </summary>
        public bool VerifyHash(System.Security.Cryptography.RSAParameters pubKey)
        {
            Rsa rsaRes = null;
            Hash hashRes = null;
            Converter convRes = null;
            try
            {
                rsaRes = new Rsa();
                GenString2Hash();
                hashRes = new Hash();
                byte[] tmpBuffer = hashRes.sha512b(str2hash);
                rsaRes.SetPubKey(pubKey);
                convRes = new Converter();
                return rsaRes.verifyData(tmpBuffer, convRes.b642b(signedHash));
            }
            catch (System.Exception ex1)
            {
                return false;
            }
        }

        /// <summary>
        /// kftype is the type handed to XmlSerializer; if it does not fit kf, Serialize throws and
        /// false is returned. The XML is built in memory and then written in one call to a file
        /// created or truncated by FileMode.Create.
        /// </summary>
        public static bool SaveKeyFile(string filename, KeyFile kf, System.Type kftype)
        {
            MemoryStream ms = null;
            FileStream fs = null;
            XmlSerializer ser = null;
            try
            {
                ms = new MemoryStream();
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                ser = new XmlSerializer(kftype);
                ser.Serialize(ms, kf);
                ms.Seek(0, SeekOrigin.Begin);
                fs.Write(ms.ToArray(), 0, (int)ms.Length);
                ms.Close();
                fs.Close();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (ms != null) ms.Close();
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Reads the whole file, then deserializes with DTD processing prohibited and no resolver,
        /// so a document containing a DTD throws and gives false. The result is cast to KeyFile, so
        /// kftype must be KeyFile or derived from it. Salts come back empty.
        /// </summary>
        public static bool LoadKeyFile(string filename, ref KeyFile kf, System.Type kftype)
        {
            MemoryStream ms = null;
            try
            {
                if (System.IO.File.Exists(filename) == false)
                {
                    return false;
                }
                byte[] buffer = System.IO.File.ReadAllBytes(filename);
                XmlSerializer ser = new XmlSerializer(kftype);
                ms = new MemoryStream(buffer);
                ms.Seek(0, SeekOrigin.Begin);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                kf = (KeyFile)ser.Deserialize(XmlReader.Create(ms, settings));
                ms.Close();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (ms != null) ms.Close();
            }
        }

        /// <summary>
        /// Produces the same XML as SaveKeyFile, but passes the bytes through Converter.b2b64 into
        /// keyfile instead of writing them to disk. KeyFileFromString reverses this.
        /// </summary>
        public static bool KeyFileToString(KeyFile kf, System.Type keyFileType, ref string keyfile)
        {
            MemoryStream ms = null;
            XmlSerializer ser = null;
            try
            {
                ms = new MemoryStream();
                ser = new XmlSerializer(keyFileType);
                ser.Serialize(ms, kf);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = ms.ToArray();
                ms.Close();
                Converter conv = new Converter();
                keyfile = conv.b2b64(buffer);
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (ms != null) ms.Close();
            }
        }

        /// <summary>
        /// b642b turns the text back into XML bytes, which are read with the same reader settings
        /// as LoadKeyFile. kf is replaced only when deserialization succeeds.
        /// </summary>
        public static bool KeyFileFromString(ref KeyFile kf, System.Type keyFileType, string keyfile)
        {
            MemoryStream ms = null;
            XmlSerializer ser = null;
            try
            {
                Converter conv = new Converter();
                byte[] buffer = conv.b642b(keyfile);
                ser = new XmlSerializer(keyFileType);
                ms = new MemoryStream(buffer);
                ms.Seek(0, SeekOrigin.Begin);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                kf = (KeyFile)ser.Deserialize(XmlReader.Create(ms, settings));
                ms.Close();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies kf's content into this instance instead of replacing the reference, so a derived
        /// object keeps its type. Both lists are cleared first. Description is copied by hand
        /// because AddProperty does not take it, and salts are taken as they are held in kf.
        /// </summary>
        public virtual void UpdateDataFrom(KeyFile kf)
        {
            try
            {
                properties.Clear();
                foreach (KeyProperty prop in kf.Properties)
                {
                    AddProperty(prop.name, prop.salt, prop.data);
                    properties[properties.Count - 1].Description = prop.Description;
                }
                usedHardwareList.Clear();
                foreach (UsedHardware hw in kf.usedHardwareList)
                {
                    AddHardware(hw.hardwareType, hw.hash);
                }
                signedHash = kf.signedHash;
            }
            catch (System.Exception ex1)
            {
 
            }
        }

        /// <summary>
        /// str2hash is not reset here, but the next sign or verify rebuilds it.
        /// </summary>
        public virtual void Clear()
        {
            properties.Clear();
            usedHardwareList.Clear();
            signedHash = "";
        }
    }
}
