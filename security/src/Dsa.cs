/*
 * Wraps DSACryptoServiceProvider to create DSA key pairs, move keys to and from the provider's XML
 * text form, and sign and verify data. Keys travel as DSAParameters: they come from key generation
 * or from XML read out of files or streams, and they go back to XML files. Signing uses the
 * instance's privKey field and verification uses pubKey, so SetPrivKey must run before the sign
 * methods and SetPubKey before the verify methods. Each key or signing method builds a fresh
 * provider per call and reports failure by returning false or an empty array instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.IO;


namespace security
{
    public class Dsa
    {
        /// <summary>
        /// Generates a new pair of keySize bits and exports it with the private part included, so
        /// para holds both halves. An unsupported size makes the constructor throw, which returns
        /// false and leaves para as it was passed in.
        /// </summary>
        public bool CreateDSAKeyPair(int keySize, ref DSAParameters para)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider(keySize);
                para = dsa.ExportParameters(true);
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Reads the whole file as XML key text and exports only the public parameters, so a file
        /// that also holds a private key still yields just the public half. A missing file returns
        /// false without touching pubKey, and malformed XML makes FromXmlString throw, which also
        /// ends in false.
        /// </summary>
        public bool LoadPubKey(ref DSAParameters pubKey, string pubfile)
        {
            TextReader reader = null;
            DSACryptoServiceProvider dsa = null;
            try
            {
                if (System.IO.File.Exists(pubfile) == false)
                {
                    return false;
                }
                reader = new StreamReader(pubfile);
                string rckey = "";
                rckey = reader.ReadToEnd();
                reader.Close();

                dsa = new DSACryptoServiceProvider();
                // FromXmlString accepts both public-only and full key XML, and the export on the
                // next line decides which part comes out.
                dsa.FromXmlString(rckey);
                pubKey = dsa.ExportParameters(false);
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Stream form of the loader: it reads from the current position to the end, and the stream
        /// is closed before returning, so the caller should not use it afterwards.
        /// </summary>
        public bool LoadPubKey(ref DSAParameters pubKey, System.IO.Stream pubStream)
        {
            System.IO.TextReader reader = null;
            DSACryptoServiceProvider dsa = null;
            try
            {
                if (pubStream == null)
                {
                    return false;
                }
                reader = new System.IO.StreamReader(pubStream);
                string rckey = reader.ReadToEnd();
                reader.Close();

                dsa = new DSACryptoServiceProvider();
                dsa.FromXmlString(rckey);
                pubKey = dsa.ExportParameters(false);
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
                if (dsa != null) dsa.Clear();
                if (pubStream != null) pubStream.Close();
            }
        }

        /// <summary>
        /// Writes only the public part (ToXmlString(false)), so private parameters passed in are
        /// dropped. The writer opens with append set to false, so an existing file is overwritten.
        /// </summary>
        public bool SavePubKey(DSAParameters pubKey, string pubfile)
        {
            DSACryptoServiceProvider dsa = null;
            TextWriter writer = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(pubKey);
                string xmlstr = dsa.ToXmlString(false);
                writer = new StreamWriter(pubfile, false);
                if (writer == null)
                {
                    return false;
                }
                writer.WriteLine(xmlstr);
                writer.Close();
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (writer != null) writer.Close();
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Writes the full key. If privKey has no private part, ToXmlString(true) throws and the
        /// method returns false.
        /// </summary>
        public bool SavePrivKey(DSAParameters privKey, string privfile)
        {
            DSACryptoServiceProvider dsa = null;
            TextWriter writer = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(privKey);
                string xmlstr = dsa.ToXmlString(true);
                writer = new StreamWriter(privfile, false);
                if (writer == null)
                {
                    return false;
                }
                writer.WriteLine(xmlstr);
                writer.Close();
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (writer != null) writer.Close();
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Works like LoadPubKey but exports with the private part. XML that holds only a public
        /// key makes ExportParameters(true) throw, so the result is false.
        /// </summary>
        public bool ReadPrivKey(ref DSAParameters privKey, string privfile)
        {
            TextReader reader = null;
            DSACryptoServiceProvider dsa = null;
            try
            {
                if (System.IO.File.Exists(privfile) == false)
                {
                    return false;
                }
                reader = new StreamReader(privfile);
                string rckey = "";
                rckey = reader.ReadToEnd();
                reader.Close();

                dsa = new DSACryptoServiceProvider();
                dsa.FromXmlString(rckey);
                privKey = dsa.ExportParameters(true);
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Stream form of ReadPrivKey. The given stream is closed before the method returns, so
        /// ownership passes to this method.
        /// </summary>
        public bool ReadPrivKey(ref DSAParameters privKey, System.IO.Stream privStream)
        {
            System.IO.TextReader reader = null;
            DSACryptoServiceProvider dsa = null;
            try
            {
                if (privStream == null)
                {
                    return false;
                }
                reader = new System.IO.StreamReader(privStream);
                string rckey = reader.ReadToEnd();
                reader.Close();

                dsa = new DSACryptoServiceProvider();
                dsa.FromXmlString(rckey);
                privKey = dsa.ExportParameters(true);
                dsa.Clear();
                return true;
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
                if (dsa != null) dsa.Clear();
                if (privStream != null) privStream.Close();
            }
        }

        /// <summary>
        /// A default DSAParameters carries no key material, so signing or verifying before the
        /// matching setter makes ImportParameters throw and the call fails.
        /// </summary>
        private System.Security.Cryptography.DSAParameters pubKey = new DSAParameters();
        private System.Security.Cryptography.DSAParameters privKey = new DSAParameters();
        /// <summary>
        /// The stored parameters are read only when a verify or sign method imports them into a new
        /// provider.
        /// </summary>
        public void SetPubKey(System.Security.Cryptography.DSAParameters pubKey)
        {
            this.pubKey = pubKey;
        }
        public void SetPrivKey(System.Security.Cryptography.DSAParameters privKey)
        {
            this.privKey = privKey;
        }
        /// <summary>
        /// Signs a precomputed digest, not raw data. Data must be a 20-byte SHA-1 hash to match the
        /// "SHA1" name passed to SignHash; otherwise the provider throws and an empty array comes
        /// back.
        /// </summary>
        public byte[] signHash(byte[] data)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(privKey);
                return dsa.SignHash(data, "SHA1");
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Hashes data with SHA-1 and signs the result in one step. Callers tell a failure apart by
        /// the zero-length result.
        /// </summary>
        public byte[] signData(byte[] data)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(privKey);
                return dsa.SignData(data);
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Reads the stream from its current position to the end before signing. The stream itself
        /// is left open.
        /// </summary>
        public byte[] signData(System.IO.Stream data)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(privKey);
                return dsa.SignData(data);
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Counterpart of signHash: data is the SHA-1 digest, not the message. A malformed
        /// signature or missing key gives false, the same as a mismatch.
        /// </summary>
        public bool verifyHash(byte[] data, byte[] signedData)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(pubKey);
                return dsa.VerifyHash(data, "SHA1", signedData);
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

        /// <summary>
        /// Counterpart of signData: it hashes data itself and checks signedData against pubKey.
        /// </summary>
        public bool verifyData(byte[] data, byte[] signedData)
        {
            DSACryptoServiceProvider dsa = null;
            try
            {
                dsa = new DSACryptoServiceProvider();
                dsa.ImportParameters(pubKey);
                return dsa.VerifyData(data, signedData);
            }
            catch (System.Exception ex1)
            {
                return false;
            }
            finally
            {
                if (dsa != null) dsa.Clear();
            }
        }

    }
}
