/*
 * Shared static helpers: message boxes through XtraMessageBox and the ErrorBox and InfoBox
 * dialogs, base64 and hash string conversions, a rewrite of inline markup in report rich text, and
 * a random hash token. XmlColor lets a Color be XML-serialized as an HTML colour attribute plus an
 * alpha attribute that is written only for colours that are not opaque. Most helpers catch
 * exceptions and return an empty string instead.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace common
{
    public static class Common
    {
        static Random rnd = new Random();

        /// <summary>
        /// icon, das in den Formularen angezeigt wird
        /// </summary>
        public static Icon formIcon = null;

        public static void Error(string msg, string caption)
        {
            XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
        }

        public static void ErrorForm(string msg, string caption)
        {
            ErrorBox error = new ErrorBox(caption, msg);
            error.ShowDialog();
        }

        public static void InfoForm(string msg, string caption)
        {
            InfoBox info = new InfoBox(caption, msg);
            info.ShowDialog();
        }

        public static void Info(string msg, string caption)
        {
            XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
        }

        public static DialogResult Question(string msg, string caption)
        {
            // Returns DialogResult.Yes or DialogResult.No; CancelQuestion below adds Cancel as a
            // third result.
            return XtraMessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult CancelQuestion(string msg, string caption)
        {
            return XtraMessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// wandelt einen string in base64 um
        /// </summary>
        public static string toBase64(string data)
        {
            try
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(data));
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// wandelt einen string von base64 in einen string um
        /// </summary>
        public static string fromBase64(string data)
        {
            try
            {
                byte[] encodedDataAsBytes = System.Convert.FromBase64String(data);
                return System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
            }
            catch (Exception) { }
            return "";
        }

        public static string sha1(string input)
        {
            // Encoding.Default depends on the runtime and system settings (the ANSI code page on
            // .NET Framework), so non-ASCII input can hash differently on other machines;
            // Sha512Hash uses UTF-8 instead.
            return sha1(Encoding.Default.GetBytes(input));
        }

        /// <summary>
        /// Returns 40 lowercase hex characters, two per digest byte (0x0A becomes "0a"), or an
        /// empty string if hashing fails.
        /// </summary>
        public static string sha1(byte[] input)
        {
            SHA1 sha1 = null;
            try
            {
                sha1 = new SHA1Managed();

                byte[] result = sha1.ComputeHash(input);

                StringBuilder builder = new StringBuilder();

                for (int i = 0; i < result.Length; i++)
                {
                    builder.Append(result[i].ToString("x2"));
                }

                sha1.Clear();
                return builder.ToString();
            }
            catch (Exception) { return "";}
            finally
            {
                if (sha1 != null)
                {
                    sha1.Clear();
                }
            }
        }

        /// <summary>
        /// Rewrites markup typed into the text as RTF control words and returns the RTF string
        /// without assigning it. Braces appear escaped in Rtf, so typed H{_2_}O is H\{_2_\}O there
        /// and becomes H\sub 2\nosupersub O. {^...^} gives superscript and {%...%} gives bold.
        /// </summary>
        public static string SetRichtext (XRRichText box)
        {
            try
            {
                return box.Rtf.Replace(@"\{^", @"\super ").Replace(@"^\}", @"\nosupersub ").Replace(@"\{_", @"\sub ").Replace(@"_\}", @"\nosupersub ").Replace(@"\{%", @"\b ").Replace(@"%\}", @"\b0 ");
            }
            catch (Exception) { }
            // The fallback is the plain text, without any formatting.
            return box.Text;
        }

        public static string GetHash()
        {
            try
            {
                // A random double plus the current time, hashed to a 40-character hex string; rnd
                // is shared by all calls.
                string zufallsnummer = rnd.NextDouble().ToString();
                
                return sha1(zufallsnummer + DateTime.Now.ToString());
            }
            catch (Exception) { }

            return "";
        }

        public static string Sha512Hash(string text)
        {
            try
            {
                SHA512Managed sha512 = new SHA512Managed();

                // BitConverter writes bytes as uppercase pairs joined by dashes, so removing the
                // dashes leaves 128 hex characters.
                return BitConverter.ToString(sha512.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
            catch (Exception) { }

            return "";
        }
    }

    public class XmlColor
    {
        public XmlColor() { }
        public XmlColor(Color c) { color_ = c; }
        public Color ToColor() { return color_; }
        public void FromColor(Color c) { color_ = c; }

        public static implicit operator Color(XmlColor x) { return x.ToColor(); }
        public static implicit operator XmlColor(Color c) { return new XmlColor(c); }

        /// <summary>
        /// ColorTranslator.ToHtml drops alpha, so the setter reapplies the current Alpha; this
        /// gives the same colour whichever attribute XmlSerializer sets first. An unparsable value
        /// gives opaque black.
        /// </summary>
        [XmlAttribute]
        public string Web { get { return ColorTranslator.ToHtml(color_); } set { try { if (Alpha == 255) { color_ = ColorTranslator.FromHtml(value); } else { color_ = Color.FromArgb(Alpha, ColorTranslator.FromHtml(value)); } } catch (Exception) { color_ = Color.Black; } } }
        [XmlAttribute]
        public byte Alpha { get { return color_.A; } set { if (value != color_.A) { color_ = Color.FromArgb(value, color_); } } }

        /// <summary>
        /// Follows XmlSerializer's ShouldSerialize convention: Alpha is written only below 255, and
        /// a missing attribute leaves the default opaque alpha.
        /// </summary>
        public bool ShouldSerializeAlpha() { return (Alpha < 255); }

        Color color_ = Color.Black;
    }   
}
