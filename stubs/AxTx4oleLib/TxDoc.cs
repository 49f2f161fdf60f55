// Stand-in part of TX Text Control's file filters: reads and writes AxTXTextControl's document
// string (see AxTXTextControl.cs) as RTF (formats 5 and 9) and simple HTML (format 4). Page
// values are indexed as LoadSaveAttributeConstants (1 width, 2 height, 3-6 margins L T R B).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AxTx4oleLib
{
    static class TxDoc
    {
        internal static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static readonly string[] Page = { "", "paperw", "paperh", "margl", "margt", "margr", "margb" };
        static readonly string[] Sym = { "emdash", "endash", "lquote", "rquote", "ldblquote", "rdblquote", "bullet" };
        const string Skip = " fonttbl colortbl stylesheet info pict object nonshppict header headerl headerr headerf footer footerl footerr footerf footnote listtable listoverridetable ";

        // A4 in twips, 2 cm margins.
        internal static int[] A4()
        {
            return new[] { 0, 11906, 16838, 1134, 1134, 1134, 1134 };
        }

        /// <summary>
        /// Only text, breaks, tabs, table cells, page size and margins, and INCLUDEPICTURE field
        /// links are kept here, while fonts, character and paragraph formatting, headers, footers
        /// and embedded pict data are dropped; TX Text Control loads these from RTF.
        /// </summary>
        internal static string ReadRtf(string r, List<string> o, int[] pg)
        {
            StringBuilder sb = new StringBuilder(), fld = new StringBuilder();
            Stack<int> st = new Stack<int>();
            int dest = 0, uc = 1, skip = 0;
            bool tbl = false;
            Encoding enc = Ansi;
            void Add(char ch)
            {
                if (skip > 0) skip--;
                else if (dest == 0) sb.Append(ch);
                else if (dest == 2) fld.Append(ch);
            }
            for (int i = 0; i < r.Length; i++)
            {
                char c = r[i];
                if (c == '{') { st.Push(dest * 100 + uc); skip = 0; }
                else if (c == '}')
                {
                    if (st.Count == 0) break;
                    int d = dest, v = st.Pop();
                    dest = v / 100;
                    uc = v % 100;
                    skip = 0;
                    if (d == 2 && dest == 0)
                    {
                        Match m = Regex.Match(fld.ToString(), "INCLUDEPICTURE\\s+\"([^\"]*)\"");
                        if (m.Success) { Add('\uFFFC'); o.Add(m.Groups[1].Value); }
                        fld.Clear();
                    }
                    if (st.Count == 0) break;
                }
                else if (c == '\\' && i + 1 < r.Length)
                {
                    char d = r[++i];
                    if (d == '\'') { Add(enc.GetString(new[] { Convert.ToByte(r.Substring(i + 1, 2), 16) })[0]); i += 2; }
                    else if (d == '*') dest = Math.Max(dest, 1);
                    else if (d == '~') Add('\u00a0');
                    else if (d == '_') Add('-');
                    else if (d == '\n' || d == '\r') Add(tbl ? '\v' : '\n');
                    else if (!char.IsLetter(d)) { if (d != '-') Add(d); }
                    else
                    {
                        int s = i, a, n;
                        while (i < r.Length && char.IsLetter(r[i])) i++;
                        string w = r.Substring(s, i - s);
                        a = i;
                        if (i < r.Length && (r[i] == '-' || char.IsDigit(r[i]))) i++;
                        while (i < r.Length && char.IsDigit(r[i])) i++;
                        bool bNum = int.TryParse(r.Substring(a, i - a), out n);
                        if (i >= r.Length || r[i] != ' ') i--;
                        int k = Array.IndexOf(Page, w);
                        if (w == "par") Add(tbl ? '\v' : '\n');
                        else if (w == "line") Add('\v');
                        else if (w == "tab") Add('\t');
                        else if (w == "page") Add('\f');
                        else if (w == "cell") Add('\a');
                        else if (w == "row") { Add('\n'); tbl = false; }
                        else if (w == "intbl" || w == "trowd") tbl = true;
                        else if (w == "pard") tbl = false;
                        else if (w == "u" && bNum) { Add((char)(n < 0 ? n + 65536 : n)); skip = uc; }
                        else if (w == "uc" && bNum) uc = n;
                        else if (w == "bin" && bNum) i += n;
                        else if (w == "ansicpg" && bNum) { try { enc = Encoding.GetEncoding(n); } catch (Exception) { } }
                        else if (w == "fldinst") dest = 2;
                        else if (Array.IndexOf(Sym, w) >= 0) Add("\u2014\u2013\u2018\u2019\u201c\u201d\u2022"[Array.IndexOf(Sym, w)]);
                        else if (k > 0 && bNum && dest == 0) pg[k] = n;
                        else if (Skip.Contains(" " + w + " ")) dest = 1;
                    }
                }
                else if (c != '\r' && c != '\n') Add(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Only one Arial font is written here, with no character or paragraph formatting, and
        /// every table column gets the same width, taken from the page width minus the margins; TX
        /// Text Control writes the document's own formatting and cell widths.
        /// </summary>
        internal static string WriteRtf(string s, List<string> o, int[] pg)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0 Arial;}}");
            for (int k = 1; k < 7; k++) sb.Append('\\').Append(Page[k]).Append(pg[k]);
            sb.Append("\\pard ");
            string[] l = s.Split('\n');
            int obj = 0, w = Math.Max(1000, pg[1] - pg[3] - pg[5]);
            for (int i = 0; i < l.Length; i++)
            {
                string[] c = l[i].Split('\a');
                if (c.Length > 1)
                {
                    sb.Append("\\trowd");
                    for (int k = 1; k < c.Length; k++) sb.Append("\\cellx").Append(w * k / (c.Length - 1));
                    sb.Append("\\pard\\intbl ");
                    for (int k = 0; k + 1 < c.Length; k++) { Rtf(sb, c[k], o, ref obj); sb.Append("\\cell "); }
                    sb.Append("\\row\\pard ");
                }
                else
                {
                    Rtf(sb, l[i], o, ref obj);
                    if (i + 1 < l.Length) sb.Append("\\par ");
                }
            }
            return sb.Append("}").ToString();
        }

        /// <summary>
        /// Each object is written as an INCLUDEPICTURE field that carries only the path from the
        /// list, not picture data.
        /// </summary>
        static void Rtf(StringBuilder sb, string t, List<string> o, ref int obj)
        {
            foreach (char c in t)
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append("\\tab ");
                else if (c == '\v') sb.Append("\\line ");
                else if (c == '\f') sb.Append("\\page ");
                else if (c == '\uFFFC')
                {
                    sb.Append("{\\field{\\*\\fldinst ");
                    Rtf(sb, "INCLUDEPICTURE \"" + o[obj++] + "\"", o, ref obj);
                    sb.Append("}{\\fldrslt }}");
                }
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else if (c >= ' ') sb.Append(c);
        }

        /// <summary>
        /// Only text, cells, line and page breaks, paragraph-like tags and img sources are read
        /// here; head, style, script and title content and all CSS except a page-break mark on br
        /// are ignored, whereas TX Text Control keeps HTML formatting.
        /// </summary>
        internal static string ReadHtml(string h, List<string> o)
        {
            StringBuilder sb = new StringBuilder();
            bool cell = false;
            h = Regex.Replace(h, "<!--.*?-->|<(head|style|script|title)\\b.*?</\\1\\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            foreach (Match m in Regex.Matches(h, "<(/?)(\\w+)([^>]*)>|<[^>]*>|[^<]+"))
            {
                string t = m.Groups[2].Value.ToLowerInvariant(), a = m.Groups[3].Value;
                bool end = m.Groups[1].Length > 0;
                char last = sb.Length > 0 ? sb[sb.Length - 1] : '\n';
                if (m.Value[0] != '<')
                {
                    string x = Regex.Replace(m.Value, "\\s+", " ");
                    if (x[0] == ' ' && "\n\a\v\f ".IndexOf(last) >= 0) x = x.Substring(1);
                    sb.Append(WebUtility.HtmlDecode(x));
                }
                else if (t == "td" || t == "th") { if (end) sb.Append('\a'); cell = !end; }
                else if (t == "br") sb.Append(a.Contains("page-break") ? '\f' : '\v');
                else if (t == "img") { sb.Append('\uFFFC'); o.Add(WebUtility.HtmlDecode(Regex.Match(a, "src\\s*=\\s*\"([^\"]*)\"").Groups[1].Value)); }
                else if (Regex.IsMatch(t, "^(p|div|h\\d|li|tr|table)$"))
                {
                    if (cell) { if (!end && last != '\a' && last != '\n') sb.Append('\v'); }
                    else if (end && t == "p" || last != '\n') sb.Append('\n');
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Plain paragraphs, bordered tables, br tags and img links are written here with no
        /// character formatting, unlike TX Text Control's HTML export.
        /// </summary>
        internal static string WriteHtml(string s, List<string> o)
        {
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\n");
            string[] l = s.Split('\n');
            bool tb = false;
            int obj = 0;
            for (int i = 0; i < l.Length; i++)
            {
                string[] c = l[i].Split('\a');
                if (c.Length > 1 != tb) sb.Append((tb = c.Length > 1) ? "<table border=\"1\">\n" : "</table>\n");
                if (tb)
                {
                    sb.Append("<tr>");
                    for (int k = 0; k + 1 < c.Length; k++) { sb.Append("<td>"); Html(sb, c[k], o, ref obj); sb.Append("</td>"); }
                    sb.Append("</tr>\n");
                }
                else if (i + 1 < l.Length) { sb.Append("<p>"); Html(sb, l[i], o, ref obj); sb.Append("</p>\n"); }
                else Html(sb, l[i], o, ref obj);
            }
            return sb.Append(tb ? "</table>\n" : "").Append("</body></html>").ToString();
        }

        static void Html(StringBuilder sb, string t, List<string> o, ref int obj)
        {
            char p = '\n';
            foreach (char c in t)
            {
                if (c == ' ' && " \v\f\n".IndexOf(p) >= 0) sb.Append("&#32;");
                else if (c == '\v') sb.Append("<br>");
                else if (c == '\f') sb.Append("<br style=\"page-break-before:always\">");
                else if (c == '\t') sb.Append("&#9;");
                else if (c == '\uFFFC') sb.Append("<img src=\"").Append(WebUtility.HtmlEncode(o[obj++])).Append("\">");
                else sb.Append(WebUtility.HtmlEncode(c.ToString()));
                p = c;
            }
        }
    }
}
