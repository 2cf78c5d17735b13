/*
 * Builds a small ink font from hard-coded polylines, saves it to a file in the temporary folder,
 * loads it back and renders a text into a fresh Ink. It then prints each resulting stroke's
 * bounding box and the point that Render returns. All of this runs between Manager.Initialize and
 * Manager.Uninitialize, whose results are printed as they come.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.Ink;
using TorreZa.InkFontGenerator;
using TorreZa.Utility;

namespace Example
{
    public static class Program
    {
        // Each symbol is one polyline drawn in a 40x60 box; '.' and '-' are small on purpose.
        private static readonly string[] Symbols = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", "-", "E", "?" };
        /// <summary>
        /// Entry i is the flat x,y list for Symbols[i], so both arrays must keep the same order and
        /// length, and each list must hold an even count.
        /// </summary>
        private static readonly int[][] Polylines =
        {
            new[] { 0, 0, 40, 0, 40, 60, 0, 60, 0, 0 },
            new[] { 20, 0, 20, 60 },
            new[] { 0, 0, 40, 0, 40, 30, 0, 30, 0, 60, 40, 60 },
            new[] { 0, 0, 40, 0, 40, 30, 0, 30, 40, 30, 40, 60, 0, 60 },
            new[] { 0, 0, 0, 30, 40, 30, 40, 0, 40, 60 },
            new[] { 40, 0, 0, 0, 0, 30, 40, 30, 40, 60, 0, 60 },
            new[] { 40, 0, 0, 0, 0, 60, 40, 60, 40, 30, 0, 30 },
            new[] { 0, 0, 40, 0, 40, 60 },
            new[] { 0, 0, 40, 0, 40, 60, 0, 60, 0, 0, 0, 30, 40, 30 },
            new[] { 40, 30, 0, 30, 0, 0, 40, 0, 40, 60, 0, 60 },
            new[] { 0, 0, 4, 0, 4, 4, 0, 4, 0, 0 },
            new[] { 0, 0, 30, 0 },
            new[] { 40, 0, 0, 0, 0, 30, 30, 30, 0, 30, 0, 60, 40, 60 },
            new[] { 0, 10, 0, 0, 40, 0, 40, 30, 20, 30, 20, 45 },
        };

        public static int Main(string[] args)
        {
            Console.WriteLine("Manager.Initialize: " + Manager.Initialize());

            InkSymbol[] font = new InkSymbol[Symbols.Length];
            for (int i = 0; i < Symbols.Length; ++i)
            {
                // Pairs are read two at a time. For {20, 0, 20, 60} this gives the points (20,0)
                // and (20,60); an odd trailing number would be dropped by the integer division.
                Point[] points = new Point[Polylines[i].Length / 2];
                for (int j = 0; j < points.Length; ++j)
                    points[j] = new Point(Polylines[i][2 * j], Polylines[i][2 * j + 1]);
                font[i] = new InkSymbol(Symbols[i], new[] { points });
            }
            string path = Path.Combine(Path.GetTempPath(), "example.inkfont");
            InkFontManager.Save(font, path);
            InkFontManager manager = InkFontManager.Load(path);

            // Without a command-line argument, the text rendered is 3.14.
            string text = args.Length > 0 ? args[0] : "3.14";
            Ink ink = new Ink();
            Point next = manager.Render(ink, text, new Point(0, 0));
            Console.WriteLine("Render \"" + text + "\":");
            foreach (Stroke stroke in ink.Strokes)
            {
                // Bounding boxes are only available on Strokes, so each stroke is put alone into a
                // new collection from CreateStrokes to get its own box.
                Strokes one = ink.CreateStrokes();
                one.Add(stroke);
                Console.WriteLine("  stroke box " + one.GetBoundingBox());
            }
            Console.WriteLine("  returned point " + next);

            Console.WriteLine("Manager.Uninitialize: " + Manager.Uninitialize());
            return 0;
        }
    }
}
