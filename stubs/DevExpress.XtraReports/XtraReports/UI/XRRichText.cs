// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// Rich text keeps Text and Rtf consistent: setting Text writes RTF (braces escaped as \{ \}, as
// the code's marker replacement expects), setting Rtf reads its plain text back. No WinForms control
// is used, so it works on any thread.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRControl, ISupportInitialize
    {
        string plainText = "";
        string rtf;

        public override string Text
        {
            get { return plainText; }
            set
            {
                plainText = value ?? "";
                rtf = null;
            }
        }

        public string Rtf
        {
            get { return rtf ?? RtfText.Write(plainText, Font); }
            set
            {
                rtf = value ?? "";
                plainText = RtfText.Read(rtf);
            }
        }

        public string SerializableRtfString
        {
            get { return Rtf; }
            set { Rtf = value; }
        }
    }

    /// <summary>
    /// A small RTF writer/reader for plain text and simple formatting (\b, \i, \super, \sub, \par).
    /// </summary>
    internal static class RtfText
    {
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        public static string Write(string text, Font font)
        {
            StringBuilder sb = new StringBuilder();
            string fontName = font != null ? font.Name : "Times New Roman";
            int halfPoints = font != null ? (int)Math.Round(font.SizeInPoints * 2) : 24;
            sb.Append(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fnil\fcharset0 ").Append(fontName).Append(";}}\r\n");
            sb.Append(@"\viewkind4\uc1\pard\f0\fs").Append(halfPoints.ToString(CultureInfo.InvariantCulture)).Append(' ');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\\': sb.Append(@"\\"); break;
                    case '{': sb.Append(@"\{"); break;
                    case '}': sb.Append(@"\}"); break;
                    case '\r': break;
                    case '\n': sb.Append("\\par\r\n"); break;
                    case '\t': sb.Append(@"\tab "); break;
                    default:
                        if (c < 128)
                        {
                            sb.Append(c);
                        }
                        else
                        {
                            byte[] bytes = Ansi.GetBytes(new[] { c });
                            if (bytes.Length == 1 && bytes[0] != (byte)'?')
                            {
                                sb.Append(@"\'").Append(bytes[0].ToString("x2"));
                            }
                            else
                            {
                                sb.Append(@"\u").Append(((short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                            }
                        }
                        break;
                }
            }
            sb.Append("\\par\r\n}\r\n");
            return sb.ToString();
        }

        static readonly string[] SkippedDestinations =
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "headerl", "headerr",
            "footerl", "footerr", "listtable", "listoverridetable", "rsidtbl", "generator", "themedata",
            "colorschememapping", "latentstyles", "datastore", "xmlnstbl", "object", "fldinst"
        };

        /// <summary>
        /// The plain text of rtf; a final paragraph mark is dropped, as a rich text box does.
        /// </summary>
        public static string Read(string rtf)
        {
            if (!rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
            {
                return rtf;
            }
            StringBuilder sb = new StringBuilder();
            Encoding encoding = Ansi;
            // Per group: whether its text is skipped, and how many chars follow a \u (\ucN).
            var skip = new System.Collections.Generic.Stack<bool>();
            var ucStack = new System.Collections.Generic.Stack<int>();
            bool skipping = false;
            int uc = 1;
            int pendingSkip = 0;
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    skip.Push(skipping);
                    ucStack.Push(uc);
                    pendingSkip = 0;
                    i++;
                }
                else if (c == '}')
                {
                    skipping = skip.Count > 0 ? skip.Pop() : false;
                    uc = ucStack.Count > 0 ? ucStack.Pop() : 1;
                    pendingSkip = 0;
                    i++;
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    char n = rtf[i + 1];
                    if (n == '\\' && i + 2 < rtf.Length && rtf[i + 2] == '\'')
                    {
                        // Mono's RichTextBox writes a non-ASCII char as \\'xx: read it as \'xx
                        i++;
                    }
                    else if (n == '\\' || n == '{' || n == '}')
                    {
                        Emit(sb, n.ToString(), skipping, ref pendingSkip);
                        i += 2;
                    }
                    else if (n == '\'' && i + 3 < rtf.Length)
                    {
                        int code;
                        if (int.TryParse(rtf.Substring(i + 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                        {
                            Emit(sb, encoding.GetString(new[] { (byte)code }), skipping, ref pendingSkip);
                        }
                        i += 4;
                    }
                    else if (n == '*')
                    {
                        skipping = true;
                        i += 2;
                    }
                    else if (char.IsLetter(n))
                    {
                        int start = i + 1;
                        int j = start;
                        while (j < rtf.Length && char.IsLetter(rtf[j]))
                        {
                            j++;
                        }
                        string word = rtf.Substring(start, j - start);
                        int paramStart = j;
                        if (j < rtf.Length && rtf[j] == '-')
                        {
                            j++;
                        }
                        while (j < rtf.Length && char.IsDigit(rtf[j]))
                        {
                            j++;
                        }
                        int param;
                        bool hasParam = int.TryParse(rtf.Substring(paramStart, j - paramStart), NumberStyles.Integer, CultureInfo.InvariantCulture, out param);
                        if (j < rtf.Length && rtf[j] == ' ')
                        {
                            j++;
                        }
                        i = j;
                        switch (word)
                        {
                            case "par":
                            case "line":
                                Emit(sb, "\n", skipping, ref pendingSkip);
                                break;
                            case "tab":
                                Emit(sb, "\t", skipping, ref pendingSkip);
                                break;
                            case "emdash": Emit(sb, "\u2014", skipping, ref pendingSkip); break;
                            case "endash": Emit(sb, "\u2013", skipping, ref pendingSkip); break;
                            case "bullet": Emit(sb, "\u2022", skipping, ref pendingSkip); break;
                            case "lquote": Emit(sb, "\u2018", skipping, ref pendingSkip); break;
                            case "rquote": Emit(sb, "\u2019", skipping, ref pendingSkip); break;
                            case "ldblquote": Emit(sb, "\u201C", skipping, ref pendingSkip); break;
                            case "rdblquote": Emit(sb, "\u201D", skipping, ref pendingSkip); break;
                            case "uc":
                                uc = hasParam ? param : 1;
                                break;
                            case "u":
                                if (hasParam)
                                {
                                    Emit(sb, ((char)(param < 0 ? param + 65536 : param)).ToString(), skipping, ref pendingSkip);
                                    pendingSkip = uc;
                                }
                                break;
                            // Hex escapes are decoded only with the document's \ansicpg code page.
                            // The font table is skipped, so a font's \fcharset is never read,
                            // whereas RTF readers such as a rich text box decode a run with its
                            // font's charset.
                            case "ansicpg":
                                try
                                {
                                    encoding = Encoding.GetEncoding(param);
                                }
                                catch (Exception)
                                {
                                }
                                break;
                            default:
                                if (Array.IndexOf(SkippedDestinations, word) >= 0)
                                {
                                    skipping = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        if (n == '~')
                        {
                            Emit(sb, "\u00A0", skipping, ref pendingSkip);
                        }
                        else if (n == '_')
                        {
                            Emit(sb, "-", skipping, ref pendingSkip);
                        }
                        i += 2;
                    }
                }
                else if (c == '\r' || c == '\n')
                {
                    i++;
                }
                else
                {
                    Emit(sb, c.ToString(), skipping, ref pendingSkip);
                    i++;
                }
            }
            string text = sb.ToString();
            if (text.EndsWith("\n", StringComparison.Ordinal))
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        static void Emit(StringBuilder sb, string s, bool skipping, ref int pendingSkip)
        {
            if (pendingSkip > 0)
            {
                // the fallback character(s) after a \u
                pendingSkip--;
                return;
            }
            if (!skipping)
            {
                sb.Append(s);
            }
        }
    }
}
