/*
 * Wraps a RijndaelManaged cipher for AES with a 256-bit key, where the key and IV are derived from
 * strings. Init hashes a key string and an IV string with SHA-512 through Hash.sha512b and cuts
 * the results to the key and block sizes. After that, encrypt and decrypt pass whole buffers
 * through a CryptoStream built from that Key and IV. Instances produce matching results only after
 * Init has succeeded on each with the same strings. Cryptographic failures come back as empty
 * arrays or an empty string rather than exceptions.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace common
{
    public class Aes : IDisposable
    {
        /// <summary>
        /// Shared cipher state: Init writes its Key and IV, and every encrypt or decrypt call
        /// builds a new transform from them.
        /// </summary>
        private RijndaelManaged aes = new RijndaelManaged();
        private bool disposed = false;

        public void Dispose()
        {
            // The flag turns every Dispose call after the first into a no-op, including the call
            // from the finalizer.
            if (!this.disposed)
            {
                if (aes != null)
                {
                    aes.Clear();
                }

                disposed = true;

                GC.SuppressFinalize(this);
            }
        }

        //Destructor for Aes.
        ~Aes()
        {
            Dispose();
        }

        /// <summary>
        /// Returns false instead of throwing if hashing fails or the cipher rejects a value; in
        /// that case whatever Key and IV were set before stay in place.
        /// </summary>
        public bool Init(string Key, string initVector)
        {
            try
            {
                // Set blocksize and keysize. Blocksize is always 128
                aes.KeySize = 256;

                int blockSize = aes.BlockSize;
                int keySize = aes.KeySize;

                // Calculate init vector and key
                Hash hash = new Hash();
                byte[] rgbIV = hash.sha512b(initVector);

                // sha512b signals failure with an empty array, and copying 16 bytes out of that
                // array would throw.
                if (rgbIV.Length == 0)
                {
                    return false;
                }

                // With the 128-bit block, the IV takes the first 16 of the 64 SHA-512 bytes; the
                // key below takes the first 32 bytes for the 256-bit key size.
                byte[] IV = new byte[blockSize / 8];

                Array.Copy(rgbIV, IV, blockSize / 8);

                byte[] rgbKey = new byte[keySize / 8];

                byte[] hashKey = hash.sha512b(Key);

                if (hashKey.Length == 0)
                {
                    return false;
                }

                Array.Copy(hashKey, rgbKey, keySize / 8);

                // set init vector and key
                aes.IV = IV;
                aes.Key = rgbKey;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public byte[] encrypt(string data)
        {
            return encrypt(System.Text.Encoding.Default.GetBytes(data));
        }

        public byte[] encrypt(byte[] data)
        {
            MemoryStream ms = null;
            CryptoStream cs = null;

            try
            {
                ms = new MemoryStream();
                cs = new CryptoStream(ms, aes.CreateEncryptor(aes.Key, aes.IV), CryptoStreamMode.Write);
                cs.Write(data, 0, data.Length);
                // FlushFinalBlock writes the padded last block into the MemoryStream; reading the
                // stream before this call would miss that final block.
                cs.FlushFinalBlock();

                byte[] ret = ms.ToArray();

                cs.Close();
                ms.Close();

                return ret;
            }
            catch (CryptographicException)
            {
                return new byte[0];
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }

                if (cs != null)
                {
                    cs.Close();
                }
            }
        }

        public byte[] decrypt(byte[] data)
        {
            MemoryStream ms = null;
            CryptoStream cs = null;

            try
            {
                ms = new MemoryStream(data);
                cs = new CryptoStream(ms, aes.CreateDecryptor(aes.Key, aes.IV), CryptoStreamMode.Read);

                // Padded ciphertext is never shorter than its plaintext, so a buffer the size of
                // the ciphertext can hold the result.
                byte[] ret = new byte[data.Length];

                cs.Read(ret, 0, ret.Length);

                cs.Close();
                ms.Close();

                return ret;
            }
            catch (CryptographicException)
            {
                return new byte[0];
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }

                if (cs != null)
                {
                    cs.Close();
                }
            }
        }

        /// <summary>
        /// Decodes with Encoding.Default to match encrypt(string); a failed decryption makes
        /// decrypt return an empty array, so this method returns an empty string.
        /// </summary>
        public string decrypt2str(byte[] data)
        {
            string ret = "";

            try
            {
                ret = System.Text.Encoding.Default.GetString(decrypt(data));
            }
            catch (Exception)
            {
            }

            return ret;
        }

    }
}
