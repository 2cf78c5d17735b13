/*
 * Tests saving, loading and rendering of ink fonts through InkFontManager, using a synthetic font
 * whose symbols can be told apart by point count alone. The Render helper loads a freshly saved
 * font and renders into a new Ink. It turns each stroke into a line of the form "name
 * x,y,width,height", so expected layouts are written as strings.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Ink;
using TorreZa.InkFontGenerator;
using Xunit;

namespace TorreZa.Tests
{
    public class InkFontManagerTests
    {
        private static readonly string[] Names =
            { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", "-", "E", "?", "N", "a" };

        // Each symbol is one polyline whose number of points tells it apart after rendering.
        // '.' spans a 40x40 square, '1' a vertical line 300 high and '-' a horizontal line 200 wide.
        private static InkSymbol[] MakeFont()
        {
            List<InkSymbol> symbols = new List<InkSymbol>();
            for (int i = 0; i < Names.Length; ++i)
            {
                // Symbol i gets i + 2 points: '0' has 2, '?' has 15 and 'a' has 17. This count is
                // what Render below reads back to identify the symbol.
                Point[] points = new Point[i + 2];
                for (int j = 0; j < points.Length; ++j)
                    if (Names[i] == ".")
                        points[j] = j % 2 == 0 ? new Point(10, 10) : new Point(50, 50);
                    else if (Names[i] == "1")
                        points[j] = new Point(20, 300 * j / (points.Length - 1));
                    else if (Names[i] == "-")
                        points[j] = new Point(200 * j / (points.Length - 1), 30);
                    else
                        points[j] = new Point(7 * j, (j % 2) * 90);
                symbols.Add(new InkSymbol(Names[i], new[] { points }));
            }
            return symbols.ToArray();
        }

        private static InkFontManager LoadFont()
        {
            string path = Path.GetTempFileName();
            InkFontManager.Save(MakeFont(), path);
            return InkFontManager.Load(path);
        }

        // Each rendered character is one stroke: its symbol, known by its point count, and its box.
        private static List<string> Render(string text, Point cursor, out Point next)
        {
            Ink ink = new Ink();
            next = LoadFont().Render(ink, text, cursor);
            List<string> cells = new List<string>();
            foreach (Stroke stroke in ink.Strokes)
            {
                Strokes one = ink.CreateStrokes();
                one.Add(stroke);
                Rectangle box = one.GetBoundingBox();
                // The name is recovered as Names[count - 2], which assumes rendering keeps each
                // stroke's point count. A changed count would pick another name or index outside
                // the array.
                string name = Names[stroke.GetPoints().Length - 2];
                cells.Add(string.Format("{0} {1},{2},{3},{4}", name, box.X, box.Y, box.Width, box.Height));
                Assert.Equal(Color.Blue, stroke.DrawingAttributes.Color);
            }
            return cells;
        }

        [Fact]
        public void SaveThenLoadRoundTripsTheSymbols()
        {
            InkSymbol[] font = MakeFont();
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            InkFontManager.Save(font, first);
            InkFontManager.Load(first).Save(second);

            InkFontManager loaded = InkFontManager.Load(second);
            foreach (InkSymbol symbol in font)
                Assert.Equal(symbol.Points, loaded.GetInkSymbol(symbol.Symbol).Points);
            Assert.Equal("8", loaded.GetInkSymbol("8").Symbol);
            Assert.Null(loaded.GetInkSymbol("x"));
        }

        [Fact]
        public void SavingAShorterFontOverALongerFileLeavesOnlyTheNewFont()
        {
            string path = Path.GetTempFileName(), fresh = Path.GetTempFileName();
            InkSymbol[] shorter = { MakeFont()[0] };
            InkFontManager.Save(MakeFont(), path);
            InkFontManager.Save(shorter, path);
            InkFontManager.Save(shorter, fresh);

            // Matching bytes with a fresh save show that the second save left nothing of the
            // longer first file behind.
            Assert.Equal(File.ReadAllBytes(fresh), File.ReadAllBytes(path));
            Assert.Null(InkFontManager.Load(path).GetInkSymbol("1"));
        }

        [Fact]
        public void LoadRefusesAFileOfAnotherType()
        {
            string path = Path.GetTempFileName();
            using (Stream stream = File.Create(path))
                new BinaryFormatter().Serialize(stream, new ArrayList { 1, 2 });

            Assert.Throws<SerializationException>(() => InkFontManager.Load(path));
        }

        [Fact]
        public void RenderPlacesDigitsDotAndOneInCells()
        {
            Point next;
            List<string> cells = Render("3.14", new Point(100, 200), out next);

            // Digits are expected in 400x500 boxes starting at the cursor, while '.' keeps its
            // drawn 40x40 and '1' its 0x300 line, each offset inside its cell. After '4' at x
            // 1450, the returned point is expected to be (2300, 750).
            Assert.Equal(new[] {
                "3 100,200,400,500",
                ". 730,555,40,40",
                "1 1200,300,0,300",
                "4 1450,200,400,500" }, cells);
            Assert.Equal(new Point(2300, 750), next);
        }

        [Fact]
        public void RenderCentresTheDashAtItsDrawnSize()
        {
            Point next;
            // The dash is expected at its drawn 200x0 size, moved to y 250 from a cursor at the
            // origin.
            Assert.Equal(new[] { "- 100,250,200,0" }, Render("-", Point.Empty, out next));
        }

        [Fact]
        public void RenderSubstitutesTexts()
        {
            Point next;
            Assert.Equal(new[] { "E 0,0,400,500" }, Render("e", Point.Empty, out next));
            // 'e' is expected to render as 'E', and 'undefined' as the three symbols N, a, N.
            // '12x', which contains a character outside the font, is expected to render as a
            // single '?'.
            Assert.Equal(new[] { "N 0,0,400,500", "a 500,125,300,375", "N 900,0,400,500" },
                Render("undefined", Point.Empty, out next));
            Assert.Equal(new[] { "? 0,0,400,500" }, Render("12x", Point.Empty, out next));
            Assert.Equal(new Point(850, 550), next);
        }
    }
}
