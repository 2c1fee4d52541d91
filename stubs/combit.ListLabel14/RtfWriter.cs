// Stand-in for List & Label 14's RTF export (see ListLabel.cs): writes the laid-out pages as RTF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace combit.ListLabel14
{
    internal static class RtfWriter
    {
        private const int BodyTwips = 11906 - 2 * 1134;

        internal static string Schreibe(List<Seite> seiten, Image hintergrund)
        {
            var rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}}");
            rtf.Append(@"\paperw11906\paperh16838\margl1134\margr1134\margt1418\margb1418");
            if (hintergrund != null && hintergrund.Width > 1)
            {
                rtf.Append(@"\viewbksp1{\*\background{\shp{\*\shpinst{\sp{\sn fillType}{\sv 3}}{\sp{\sn fillBlip}{\sv ");
                rtf.Append(Bild(hintergrund, BodyTwips)).Append("}}}}}");
            }
            if (seiten.Count > 0)
            {
                var s = seiten[seiten.Count - 1];
                if (seiten[0].Titelseite) rtf.Append(@"\titlepg{\headerf\pard\par}{\footerf\pard\par}");
                rtf.Append(@"{\header\pard\qr\f0\fs16 ").Append(Text(s.Text("Projekttitel"))).Append(@"\par}");
                rtf.Append(@"{\footer\pard\f0\fs16\tqc\tx4819\tqr\tx9638 ").Append(Text(s.Text("Datum"))).Append(@"\tab ");
                rtf.Append(Text(s.Text("ProgrammFusszeile"))).Append(@"\tab ").Append(Text(s.Text("aaaSeite")));
                rtf.Append(@" {\field{\*\fldinst PAGE}} ").Append(Text(s.Text("aaaSeiteVon")));
                rtf.Append(@" {\field{\*\fldinst NUMPAGES}}\par ").Append(Text(s.Text("FirmaFusszeile"))).Append(@"\par}");
            }
            for (int i = 0; i < seiten.Count; i++)
            {
                if (i > 0) rtf.Append(@"\page").AppendLine();
                if (seiten[i].Titelseite)
                {
                    foreach (var e in Layout.Titelseite(seiten[i]))
                    {
                        if (e.Bild != null)
                            rtf.Append(@"\pard\qc ").Append(Bild(e.Bild, BodyTwips)).Append(@"\par").AppendLine();
                        else
                            rtf.AppendFormat(@"\pard\sa120\f0\fs{0}{1} ", (int)(e.Groesse * 1.44), e.Fett ? @"\b" : @"\b0").Append(Text(e.Text)).Append(@"\b0\par").AppendLine();
                    }
                    continue;
                }
                foreach (var z in seiten[i].Zeilen)
                {
                    rtf.Append(Zeile(z)).AppendLine();
                }
            }
            rtf.Append("}");
            return rtf.ToString();
        }

        private static string Zeile(Zeile z)
        {
            var bild = z.Name as Image;
            if (bild != null) return @"\pard\qc " + Bild(bild, BodyTwips) + @"\par";
            switch (z.Typ)
            {
                case "Ueberschrift": return @"\pard\sb240\sa120\f0\fs32\b " + Text(z.NameText) + @"\b0\par";
                case "Zwischenueberschrift": return @"\pard\sb120\sa60\f0\fs24\b " + Text(z.NameText) + @"\b0\par";
                case "Leerzeile": return @"\pard\f0\fs20\par";
                case "Daten3spaltig":
                    return @"\pard\f0\fs20\tqr\tx7300\tx7900 " + Text(z.NameText) + @"\tab " + Text(z.Wert) + @"\tab " + Text(z.Einheit) + @"\par";
                case "Abbildung": return @"\pard\f0\fs20\i " + Text(z.NameText) + @"\i0\par";
                default: return @"\pard\f0\fs20 " + Text(z.NameText) + @"\par";
            }
        }

        private static string Bild(Image bild, int maxTwips)
        {
            var groesse = Layout.BildGroesse(bild, Math.Min(maxTwips, bild.Width * 15), 12000);
            var hex = new StringBuilder();
            using (var ms = new MemoryStream())
            {
                bild.Save(ms, ImageFormat.Png);
                foreach (var b in ms.ToArray()) hex.Append(b.ToString("x2"));
            }
            return string.Format(@"{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} {4}}}", bild.Width, bild.Height, groesse.Width, groesse.Height, hex);
        }

        private static string Text(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c == '\t') sb.Append(@"\tab ");
                else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
