/*
 * Computes MD5, SHA-1, SHA-256, SHA-384 and SHA-512 digests, each in two forms: a lowercase
 * hexadecimal string, or a raw byte array from the methods whose names end in b. String inputs are
 * first turned into bytes with Encoding.Default, so the same text can hash differently on machines
 * with different default encodings; the md5 overload that takes a code page lets the caller fix
 * the encoding. Inside each hashing method, any exception becomes an empty string or an empty
 * array, which callers such as Aes.Init test for. The class has no fields, so one instance can
 * serve any number of calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace common
{
    public class Hash
    {
        #region md5
        /// <summary>
        /// A null input throws from GetBytes here, before the catching overload is reached; the
        /// same holds for every string overload in this class.
        /// </summary>
        public string md5(string input)
        {
            return md5(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// GetEncoding throws for an unknown or unsupported code page number; that failure is
        /// caught here and returned as an empty string.
        /// </summary>
        public string md5(string input, int codepage)
        {
            try
            {
                Encoding enc = System.Text.Encoding.GetEncoding(codepage);

                return md5(enc.GetBytes(input));
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string md5(byte[] input)
        {
            MD5 md5 = null;
            try
            {
                md5 = MD5.Create();
                // ComputeHash reads the whole array; a null array throws and is reported as an
                // empty string.
                byte[] hash = md5.ComputeHash(input);

                StringBuilder sb = new StringBuilder();

                // Each digest byte becomes two lowercase hex digits through the "x2" format, so
                // the 16-byte MD5 result gives 32 characters; for example, a byte of 10 becomes
                // "0a".
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }

                // Clear releases the algorithm's resources on the success path; the finally block
                // clears again so that the error path is covered too.
                md5.Clear();

                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (md5 != null)
                {
                    md5.Clear();
                }
            }
        }

        public byte[] md5b(string input)
        {
            return md5b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 16 raw digest bytes, or an empty array on failure, which callers can detect
        /// with Length == 0.
        /// </summary>
        public byte[] md5b(byte[] input)
        {
            MD5 md5 = null;
            try
            {
                md5 = MD5.Create();
                byte[] hash = md5.ComputeHash(input);

                md5.Clear();

                return hash;
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                if (md5 != null)
                {
                    md5.Clear();
                }
            }
        }
        #endregion

        #region sha1
        /// <summary>
        /// Hex digest of the text's Encoding.Default bytes.
        /// </summary>
        public string sha1(string input)
        {
            return sha1(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Uses the same hex scheme as md5; the 20-byte SHA-1 digest gives 40 characters.
        /// </summary>
        public string sha1(byte[] input)
        {
            SHA1 sha1 = null;

            try
            {
                sha1 = new SHA1Managed();
                byte[] hash = sha1.ComputeHash(input);

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }

                sha1.Clear();

                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sha1 != null)
                {
                    sha1.Clear();
                }
            }
        }

        public byte[] sha1b(string input)
        {
            return sha1b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns 20 bytes, or an empty array when hashing fails.
        /// </summary>
        public byte[] sha1b(byte[] input)
        {
            SHA1 sha1 = null;

            try
            {
                sha1 = new SHA1Managed();
                byte[] hash = sha1.ComputeHash(input);

                sha1.Clear();

                return hash;
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                if (sha1 != null)
                {
                    sha1.Clear();
                }
            }
        }
        #endregion

        #region sha256
        public string sha256(string input)
        {
            return sha256(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// SHA-256 yields 32 bytes, so the hex string is 64 characters long.
        /// </summary>
        public string sha256(byte[] input)
        {
            SHA256 sha256 = null;

            try
            {
                sha256 = new SHA256Managed();
                byte[] hash = sha256.ComputeHash(input);

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }

                sha256.Clear();

                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sha256 != null)
                {
                    sha256.Clear();
                }
            }
        }

        public byte[] sha256b(string input)
        {
            return sha256b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns 32 bytes, or an empty array on failure.
        /// </summary>
        public byte[] sha256b(byte[] input)
        {
            SHA256 sha = null;

            try
            {
                sha = new SHA256Managed();
                byte[] hash = sha.ComputeHash(input);

                sha.Clear();

                return hash;
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                if (sha != null)
                {
                    sha.Clear();
                }
            }
        }
        #endregion

        #region sha384
        public string sha384(string input)
        {
            return sha384(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// SHA-384 yields 48 bytes, giving a 96-character hex string.
        /// </summary>
        public string sha384(byte[] input)
        {
            SHA384 sha = null;

            try
            {
                sha = new SHA384Managed();
                byte[] hash = sha.ComputeHash(input);

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }

                sha.Clear();

                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sha != null)
                {
                    sha.Clear();
                }
            }
        }

        public byte[] sha384b(string input)
        {
            return sha384b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns 48 bytes, or an empty array on failure.
        /// </summary>
        public byte[] sha384b(byte[] input)
        {
            SHA384 sha = null;

            try
            {
                sha = new SHA384Managed();
                byte[] hash = sha.ComputeHash(input);

                sha.Clear();

                return hash;
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                if (sha != null)
                {
                    sha.Clear();
                }
            }
        }
        #endregion

        #region sha512
        public string sha512(string input)
        {
            return sha512(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// SHA-512 yields 64 bytes, giving a 128-character hex string.
        /// </summary>
        public string sha512(byte[] input)
        {
            SHA512 sha = null;

            try
            {
                sha = new SHA512Managed();
                byte[] hash = sha.ComputeHash(input);

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }

                sha.Clear();

                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sha != null)
                {
                    sha.Clear();
                }
            }
        }

        /// <summary>
        /// Aes.Init passes its key and IV strings through here, so their bytes also depend on
        /// Encoding.Default.
        /// </summary>
        public byte[] sha512b(string input)
        {
            return sha512b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Aes.Init takes its key and IV from the front of these 64 bytes, so it relies on this
        /// length and on the empty array that signals failure.
        /// </summary>
        public byte[] sha512b(byte[] input)
        {
            SHA512 sha = null;

            try
            {
                sha = new SHA512Managed();
                byte[] hash = sha.ComputeHash(input);

                sha.Clear();

                return hash;
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                if (sha != null)
                {
                    sha.Clear();
                }
            }
        }
        #endregion
    }
}
