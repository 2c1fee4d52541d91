// Stand-in for List & Label 14 (see ListLabel.cs): the built-in page layout of the report.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace combit.ListLabel14
{
    internal class TitelElement
    {
        public string Text;
        public float Groesse;
        public bool Fett;
        public Image Bild;
    }

    internal static class Layout
    {
        /// <summary>
        /// Page positions, margins and fonts are fixed in code here, whereas List &amp; Label takes
        /// a report's layout from a project edited in its Designer.
        /// </summary>
        private const int Left = 70, Right = LlCore.PageWidth - 70, Breite = Right - Left;
        private static readonly Font Ueberschrift = new Font("Arial", 22, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font Zwischen = new Font("Arial", 17, FontStyle.Bold, GraphicsUnit.Pixel);
        private static readonly Font Normal = new Font("Arial", 14, FontStyle.Regular, GraphicsUnit.Pixel);
        private static readonly Font Kursiv = new Font("Arial", 14, FontStyle.Italic, GraphicsUnit.Pixel);
        private static readonly Font Klein = new Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Pixel);
        private static readonly Graphics Mess = Graphics.FromImage(new Bitmap(1, 1));

        internal static Font Schrift(string typ)
        {
            switch (typ)
            {
                case "Ueberschrift": return Ueberschrift;
                case "Zwischenueberschrift": return Zwischen;
                case "Abbildung": return Kursiv;
                default: return Normal;
            }
        }

        private static int Hoehe(string text, Font font, float breite)
        {
            return (int)Math.Ceiling(Mess.MeasureString(text.Length == 0 ? " " : text, font, (int)breite).Height);
        }

        internal static Size BildGroesse(Image bild, int maxBreite, int maxHoehe)
        {
            double f = Math.Min(1.0 * maxBreite / bild.Width, 1.0 * maxHoehe / bild.Height);
            return new Size((int)(bild.Width * f), (int)(bild.Height * f));
        }

        internal static int Hoehe(Zeile z, int breite)
        {
            var bild = z.Name as Image;
            switch (z.Typ)
            {
                case "Ueberschrift": return Hoehe(z.NameText, Ueberschrift, breite) + 12;
                case "Zwischenueberschrift": return Hoehe(z.NameText, Zwischen, breite) + 8;
                case "Leerzeile": return 16;
                case "Daten3spaltig":
                    return Math.Max(Hoehe(z.NameText, Normal, breite * 0.55f), Math.Max(Hoehe(z.Wert, Normal, breite * 0.25f), Hoehe(z.Einheit, Normal, breite * 0.18f))) + 4;
                case "Abbildung":
                    return bild != null ? BildGroesse(bild, breite, 900).Height + 8 : Hoehe(z.NameText, Kursiv, breite) + 4;
                default: return Hoehe(z.NameText, Normal, breite) + 4;
            }
        }

        internal static List<TitelElement> Titelseite(Seite s)
        {
            var liste = new List<TitelElement>();
            Action<string, float, bool> text = (t, groesse, fett) =>
            {
                if (!string.IsNullOrEmpty(t)) liste.Add(new TitelElement { Text = t, Groesse = groesse, Fett = fett });
            };
            Action<Image> bild = b => { if (b != null) liste.Add(new TitelElement { Bild = b }); };
            bild(s.Bild("Hintergrundbild", "MitHintergrundbild"));
            text(s.Text("Projekttitel"), 30, true);
            bild(s.Bild("Projektabbildung", "MitProjektabbildung"));
            text(s.Text("aaaKunde"), 17, true);
            text(s.Text("Kundenname"), 14, false);
            text(s.Text("Kundenadresse"), 14, false);
            text(s.Text("aaaProjekt"), 17, true);
            text(s.Text("Anlagenstandort"), 14, false);
            text(Paar(s, "LabelAngebotsnummer", "Angebotsnummer"), 14, false);
            text(s.Text("Projektbeschreibung"), 14, false);
            bild(s.Bild("UnternehmenLogo", "MitUnternehmenLogo"));
            text(Paar(s, "LabelUnternehmen", "UnternehmenName"), 14, true);
            text(s.Text("UnternehmenAdresse"), 14, false);
            text(Paar(s, "LabelBearbeiter", "Bearbeiter"), 14, false);
            text(Paar(s, "LabelTelefon", "UnternehmenTelefon"), 14, false);
            text(Paar(s, "LabelFax", "UnternehmenTelefax"), 14, false);
            text(Paar(s, "LabelEMail", "UnternehmenEmail"), 14, false);
            return liste;
        }

        private static string Paar(Seite s, string label, string wert)
        {
            return s.Text(wert).Length == 0 ? string.Empty : (s.Text(label) + " " + s.Text(wert)).Trim();
        }

        private static void Schreibe(Graphics g, string text, Font font, RectangleF r, StringFormat format, StringBuilder mitschrift)
        {
            if (string.IsNullOrEmpty(text)) return;
            g.DrawString(text, font, Brushes.Black, r, format);
            mitschrift.AppendLine(text);
        }

        internal static void Zeichne(Graphics g, Seite s, int nummer, int anzahl, Image hintergrund, StringBuilder mitschrift)
        {
            g.Clear(Color.White);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            if (hintergrund != null)
            {
                g.DrawImage(hintergrund, 0, 0, LlCore.PageWidth, LlCore.PageHeight);
            }
            var links = new StringFormat();
            var rechts = new StringFormat { Alignment = StringAlignment.Far };
            var mitte = new StringFormat { Alignment = StringAlignment.Center };
            if (s.Titelseite)
            {
                int y = 90;
                foreach (var e in Titelseite(s))
                {
                    if (e.Bild != null)
                    {
                        var groesse = BildGroesse(e.Bild, Breite, 300);
                        g.DrawImage(e.Bild, Left + (Breite - groesse.Width) / 2, y, groesse.Width, groesse.Height);
                        y += groesse.Height + 20;
                        continue;
                    }
                    var font = new Font("Arial", e.Groesse, e.Fett ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
                    int h = Hoehe(e.Text, font, Breite);
                    Schreibe(g, e.Text, font, new RectangleF(Left, y, Breite, h), links, mitschrift);
                    y += h + (e.Fett ? 10 : 4);
                }
                return;
            }
            // Header and footer of a content page.
            Schreibe(g, s.Text("Projekttitel"), Klein, new RectangleF(Left, 70, Breite, 20), rechts, mitschrift);
            g.DrawLine(Pens.Gray, Left, 92, Right, 92);
            int fy = LlCore.PageHeight - 95;
            g.DrawLine(Pens.Gray, Left, fy, Right, fy);
            Schreibe(g, s.Text("Datum"), Klein, new RectangleF(Left, fy + 5, Breite, 18), links, mitschrift);
            Schreibe(g, s.Text("ProgrammFusszeile"), Klein, new RectangleF(Left, fy + 5, Breite, 18), mitte, mitschrift);
            Schreibe(g, string.Format("{0} {1} {2} {3}", s.Text("aaaSeite"), nummer, s.Text("aaaSeiteVon"), anzahl).Trim(), Klein, new RectangleF(Left, fy + 5, Breite, 18), rechts, mitschrift);
            Schreibe(g, s.Text("FirmaFusszeile"), Klein, new RectangleF(Left, fy + 25, Breite, 36), links, mitschrift);

            foreach (var z in s.Zeilen)
            {
                var bild = z.Name as Image;
                if (bild != null)
                {
                    var groesse = BildGroesse(bild, Breite, 900);
                    g.DrawImage(bild, Left + (Breite - groesse.Width) / 2, z.Y + 4, groesse.Width, groesse.Height);
                }
                else if (z.Typ == "Daten3spaltig")
                {
                    Schreibe(g, z.NameText, Normal, new RectangleF(Left, z.Y, Breite * 0.55f, z.Hoehe), links, mitschrift);
                    Schreibe(g, z.Wert, Normal, new RectangleF(Left + Breite * 0.55f, z.Y, Breite * 0.25f, z.Hoehe), rechts, mitschrift);
                    Schreibe(g, z.Einheit, Normal, new RectangleF(Left + Breite * 0.82f, z.Y, Breite * 0.18f, z.Hoehe), links, mitschrift);
                }
                else if (z.Typ != "Leerzeile")
                {
                    Schreibe(g, z.NameText, Schrift(z.Typ), new RectangleF(Left, z.Y, Breite, z.Hoehe), links, mitschrift);
                }
            }
        }
    }
}
