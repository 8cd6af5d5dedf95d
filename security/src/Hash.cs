/*
 * Computes MD5, SHA-1, SHA-256, SHA-384 and SHA-512 digests of strings or byte arrays. Each
 * algorithm has a pair of methods: the plain name returns lowercase hex text and the name ending
 * in b returns the raw digest bytes. String overloads turn text into bytes (Encoding.Default, or a
 * chosen code page for md5) and delegate to the byte-array overload, which creates a hash object
 * per call and clears it afterwards. Exceptions inside the byte-array overloads produce "" or an
 * empty array instead of propagating.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace security
{
    public class Hash
    {
        /// <summary>
        /// Encoding.Default depends on the runtime and machine, so the same non-ASCII text can hash
        /// differently between systems. A null input throws from GetBytes here, outside any try
        /// block.
        /// </summary>
        public string md5(string input)
        {
            return md5(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Encodes with the given code page first; for example, 65001 hashes the UTF-8 bytes. An
        /// unknown code page makes GetEncoding throw, and the result is an empty string.
        /// </summary>
        public string md5(string input, int codepage)
        {
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(codepage);
                return md5(enc.GetBytes(input));
            }
            catch (System.Exception ex1)
            {
                return "";
            }
        }

        /// <summary>
        /// Formats every digest byte as two lowercase hex digits, so the 16-byte MD5 result becomes
        /// 32 characters; byte 0x0A, for example, adds "0a". A null input makes ComputeHash throw
        /// and returns "".
        /// </summary>
        public string md5(byte[] input)
        {
            MD5 md5Session = null;
            try
            {
                md5Session = System.Security.Cryptography.MD5.Create();
                byte[] resH = md5Session.ComputeHash(input);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < resH.Length; i++)
                {
                    sb.Append(resH[i].ToString("x2"));
                }
                md5Session.Clear();
                return sb.ToString();
            }
            catch (System.Exception ex1)
            {
                return "";
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        /// <summary>
        /// Raw-byte twin of md5(string), with the same Encoding.Default conversion.
        /// </summary>
        public byte[] md5b(string input)
        {
            return md5b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 16 digest bytes, or a zero-length array on failure. Callers can test for
        /// failure with Length == 0, since a real digest is never empty.
        /// </summary>
        public byte[] md5b(byte[] input)
        {
            MD5 md5Session = null;
            try
            {
                md5Session = System.Security.Cryptography.MD5.Create();
                byte[] resH = md5Session.ComputeHash(input);
                md5Session.Clear();
                return resH;
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        /// <summary>
        /// Same text encoding rule as md5(string).
        /// </summary>
        public string sha1(string input)
        {
            return sha1(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Same hex layout as md5, giving 40 characters for the 20-byte SHA-1 digest, or "" on
        /// failure.
        /// </summary>
        public string sha1(byte[] input)
        {
            SHA1 md5Session = null;

            try
            {
                md5Session = new SHA1Managed();
                byte[] resH = md5Session.ComputeHash(input);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < resH.Length; i++)
                {
                    sb.Append(resH[i].ToString("x2"));
                }
                md5Session.Clear();
                return sb.ToString();
            }
            catch (System.Exception ex1)
            {
                return "";
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        public byte[] sha1b(string input)
        {
            return sha1b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 20 digest bytes, or an empty array if hashing throws.
        /// </summary>
        public byte[] sha1b(byte[] input)
        {
            SHA1 md5Session = null;

            try
            {
                md5Session = new SHA1Managed();
                byte[] resH = md5Session.ComputeHash(input);
                md5Session.Clear();
                return resH;
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        /// <summary>
        /// Same Encoding.Default conversion as the other string overloads.
        /// </summary>
        public string sha256(string input)
        {
            return sha256(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Gives 64 hex characters from the 32-byte digest.
        /// </summary>
        public string sha256(byte[] input)
        {
            SHA256 md5Session = null;

            try
            {
                md5Session = new SHA256Managed();
                byte[] resH = md5Session.ComputeHash(input);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < resH.Length; i++)
                {
                    sb.Append(resH[i].ToString("x2"));
                }
                md5Session.Clear();
                return sb.ToString();
            }
            catch (System.Exception ex1)
            {
                return "";
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        public byte[] sha256b(string input)
        {
            return sha256b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 32 digest bytes, or an empty array on failure.
        /// </summary>
        public byte[] sha256b(byte[] input)
        {
            SHA256 md5Session = null;

            try
            {
                md5Session = new SHA256Managed();
                byte[] resH = md5Session.ComputeHash(input);
                md5Session.Clear();
                return resH;
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        public string sha384(string input)
        {
            return sha384(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Gives 96 hex characters from the 48-byte digest.
        /// </summary>
        public string sha384(byte[] input)
        {
            SHA384 md5Session = null;
            try
            {
                md5Session = new SHA384Managed();
                byte[] resH = md5Session.ComputeHash(input);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < resH.Length; i++)
                {
                    sb.Append(resH[i].ToString("x2"));
                }
                md5Session.Clear();
                return sb.ToString();
            }
            catch (System.Exception ex1)
            {
                return "";
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        public byte[] sha384b(string input)
        {
            return sha384b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 48 digest bytes, or an empty array on failure.
        /// </summary>
        public byte[] sha384b(byte[] input)
        {
            SHA384 md5Session = null;
            try
            {
                md5Session = new SHA384Managed();
                byte[] resH = md5Session.ComputeHash(input);
                md5Session.Clear();
                return resH;
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        public string sha512(string input)
        {
            return sha512(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Gives 128 hex characters from the 64-byte digest.
        /// </summary>
        public string sha512(byte[] input)
        {
            SHA512 md5Session = null;
            try
            {
                md5Session = new SHA512Managed();
                byte[] resH = md5Session.ComputeHash(input);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < resH.Length; i++)
                {
                    sb.Append(resH[i].ToString("x2"));
                }
                md5Session.Clear();
                return sb.ToString();
            }
            catch (System.Exception ex1)
            {
                return "";
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

        /// <summary>
        /// KeyFile calls this overload to digest the string it signs, so the Encoding.Default
        /// conversion also affects those signatures.
        /// </summary>
        public byte[] sha512b(string input)
        {
            return sha512b(System.Text.Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns the 64 digest bytes, or an empty array if hashing throws.
        /// </summary>
        public byte[] sha512b(byte[] input)
        {
            SHA512 md5Session = null;
            try
            {
                md5Session = new SHA512Managed();
                byte[] resH = md5Session.ComputeHash(input);
                md5Session.Clear();
                return resH;
            }
            catch (System.Exception ex1)
            {
                return new byte[0];
            }
            finally
            {
                if (md5Session != null) md5Session.Clear();
            }
        }

    }// class
}// namespace
