/*
 * Stores handwritten glyphs as arrays of point strokes, writes and reads them with
 * BinaryFormatter, and draws text as blue ink in a Microsoft.Ink Ink object. Load reads through a
 * binder that accepts only the manager, glyph and Point array types, then rebuilds the lookup
 * table that serialization skips. Render looks up each character in that table and falls back to
 * the "?" glyph. It scales each glyph's strokes into fixed-size cells laid out left to right, and
 * returns a point below the line for the next call.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

using Microsoft.Ink;

namespace TorreZa.InkFontGenerator
{
	[Serializable]
	public class InkSymbol
	{
		private string _symbol;
		/// <summary>
		/// Each inner array is one stroke, passed as-is to Ink.CreateStroke.
		/// </summary>
		private Point[][] _points;

		public InkSymbol(string symbol, Point[][] points)
		{
			_symbol = symbol;
			_points = points;
		}

		public string Symbol
		{
			get { return _symbol; }
		}

		public Point[][] Points
		{
			get { return _points; }
		}
	}

	[Serializable]
	public class InkFontManager
	{
		/// <summary>
		/// Cell size and spacing, in the same coordinates as the cursor passed to Render.
		/// </summary>
		private const int kGap = 50;
		private const int kWidth = 400;
		private const int kHeight = 500;

		private InkSymbol[] _inkSymbols;
		/// <summary>
		/// The table is not written to file, so Load rebuilds it with InitializeTable after
		/// deserializing.
		/// </summary>
		[NonSerialized]
		private Hashtable _table;

		private InkFontManager(InkSymbol[] inkSymbols)
		{
			_inkSymbols = inkSymbols;
			InitializeTable();
		}

		private void InitializeTable()
		{
			_table = new Hashtable();
			// Hashtable.Add throws on a repeated key, so every Symbol string must be unique.
			foreach (InkSymbol inkSymbol in _inkSymbols)
				_table.Add(inkSymbol.Symbol, inkSymbol);
		}

		public Point Render(Ink ink, string text, Point cursor)
		{
			if (text == "undefined")
				text = "NaN";

			char[] chars = text.ToCharArray();
			// Lowercase e becomes E, and any other character outside the allowed set replaces the
			// whole text with a single "?". For example, "1e5" draws as "1E5", while "12x" draws
			// as "?".
			if (text != "NaN")
				for (int j = 0; j < chars.Length; ++j)
				{
					char c = chars[j];
					if (c == 'e')
						chars[j] = 'E';
					else if (!Char.IsDigit(c) && c != '.' && c != '+' && c != '-' && 
						c != 'E' && c != '*' && c != '(' && c != ')')
					{
						chars = new char[] { '?' };
						break;
					}
				}
			
			Rectangle rectangle = new Rectangle(cursor, new Size(kWidth, kHeight));
			foreach (char c in chars)
			{
				string symbol = new string(c, 1);
				InkSymbol inkSymbol = (InkSymbol)_table[symbol];
				if (inkSymbol == null)
					inkSymbol = (InkSymbol)_table["?"];

				Strokes strokes = ink.CreateStrokes();
				foreach (Point[] p in inkSymbol.Points)
				{
					Stroke stroke = ink.CreateStroke(p);
					stroke.DrawingAttributes.Color = Color.Blue;
					strokes.Add(stroke);
				}

				if (c == '.')
				{
					// The dot keeps its own size. It is centred horizontally, with its centre
					// three quarters of the way down. In a 400x500 cell at (0,0), a 40x40 dot
					// lands at (180,355).
					Rectangle targetRect = strokes.GetBoundingBox();
					int x = rectangle.Left + (rectangle.Width / 2) - (targetRect.Width / 2);
					int y = rectangle.Top + (3 * rectangle.Height / 4) - (targetRect.Height / 2);
					strokes.ScaleToRectangle(new Rectangle(x, y, targetRect.Width, targetRect.Height));
				}
				else if (c == '1')
				{
					Rectangle targetRect = strokes.GetBoundingBox();
					// The one keeps its width so it is not stretched across the cell. Only its
					// height is capped, and it is centred both ways.
					if (targetRect.Height > rectangle.Height)
						targetRect.Height = rectangle.Height;

					int x = rectangle.Left + (rectangle.Width / 2) - (targetRect.Width / 2);
					int y = rectangle.Top + (rectangle.Height / 2) - (targetRect.Height / 2);
					strokes.ScaleToRectangle(new Rectangle(x, y, targetRect.Width, targetRect.Height));
				}
				else if (c == '-')
				{
					// The minus keeps its height, has its width capped and is centred.
					Rectangle targetRect = strokes.GetBoundingBox();
					if (targetRect.Width > rectangle.Width)
						targetRect.Width = rectangle.Width;

					int x = rectangle.Left + (rectangle.Width / 2) - (targetRect.Width / 2);
					int y = rectangle.Top + (rectangle.Height / 2) - (targetRect.Height / 2);
					strokes.ScaleToRectangle(new Rectangle(x, y, targetRect.Width, targetRect.Height));
				}
				else if (c == 'a')
				{
					// The a glyph fills the lower three quarters. In a 400x500 cell at (0,0), the
					// target is (50,125,300,375).
					strokes.ScaleToRectangle(new Rectangle
						(rectangle.Left + rectangle.Width / 8, rectangle.Top + rectangle.Height / 4,
						rectangle.Width * 3 / 4, rectangle.Height * 3 / 4));
				}
				else
					strokes.ScaleToRectangle(rectangle);
				
				// The next cell starts kGap past the right edge, so a cell spanning 0 to 400 is
				// followed by one starting at 450.
				rectangle.Location = new Point(rectangle.Right + kGap, rectangle.Top);
			}
			// The rectangle has already moved past the last glyph. One character drawn at (0,0)
			// returns (850,550).
			return new Point(rectangle.Right, rectangle.Bottom + kGap);
		}
		
		public void Save(string filePath)
		{
            Save(_inkSymbols, filePath);
		}

        public static void Save(InkSymbol[] inkSymbols, string filePath)
        {
            using (Stream stream = new FileStream(filePath, FileMode.Create))
            {
                // Wrapping the array in a new manager lets the static overload save without an
                // existing instance.
                InkFontManager manager = new InkFontManager(inkSymbols);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, manager);
                stream.Close();
            }
        }

        public static InkFontManager Load(string filePath)
        {
            InkFontManager manager = null;
            using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // Types are matched by name only, and assemblyName is ignored.
                formatter.Binder = new InkFontSerializationBinder();
                manager = (InkFontManager)formatter.Deserialize(stream);
                stream.Close();
            }
            // Deserialization does not run the constructor, so the table is built here.
            manager.InitializeTable();
            return manager;
        }

        public InkSymbol GetInkSymbol(string symbol)
        {
            // Returns null both for an unknown symbol and for a manager whose table was never
            // built.
            if (_table != null)
                return (InkSymbol)_table[symbol];
            return null;
        }
	}

    public class InkFontSerializationBinder : SerializationBinder 
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName.IndexOf("InkFontManager") >= 0)
                return typeof(InkFontManager);
            // This check must come before the plain InkSymbol test, because that substring also
            // matches the array type name.
            if (typeName.IndexOf("InkSymbol[]") >= 0)
                return typeof(InkSymbol[]);
            if (typeName.IndexOf("InkSymbol") >= 0)
                return typeof(InkSymbol);
            // Point types need an exact full-name match. Any other type makes BindToType throw.
            if (typeName == typeof(Point[][]).FullName)
                return typeof(Point[][]);
            if (typeName == typeof(Point[]).FullName)
                return typeof(Point[]);
            if (typeName == typeof(Point).FullName)
                return typeof(Point);
            throw new SerializationException("Unexpected type in ink font file: " + typeName);
        }
    }
}
