using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lormebex.Printing
{
	/// <summary>Writes the report onto a page and keeps what it wrote.</summary>
	public class Render
	{
		public static readonly Font DefaultFont = new Font("Microsoft Sans Serif", 10F);
		public static readonly Font DefaultBoldFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
		private static readonly StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces };

		/// <summary>Each piece of text written, with its font and where it stands.</summary>
		public readonly List<Tuple<string, Font, PointF>> Teksty = new List<Tuple<string, Font, PointF>>();
		private Graphics graphics;
		private Font font = DefaultFont;
		private float left, margin, x, y;

		public Render(Graphics graphics, float left, float top)
		{
			this.graphics = graphics;
			this.left = this.margin = this.x = left;
			this.y = top;
		}

		public void Font(Font font)
		{
			this.font = font;
		}

		/// <summary>Writes at the current point; each line break of the text starts a new line.</summary>
		public void Write(string text)
		{
			string[] linie = (text ?? "").Replace("\r", "").Split('\n');
			for(int i = 0; i < linie.Length; i++)
			{
				if(i > 0) this.NewLine();
				this.Teksty.Add(Tuple.Create(linie[i], this.font, new PointF(this.x, this.y)));
				this.graphics.DrawString(linie[i], this.font, Brushes.Black, this.x, this.y, format);
				this.x += this.graphics.MeasureString(linie[i], this.font, PointF.Empty, format).Width;
			}
		}

		public void NewLine()
		{
			this.y += this.font.GetHeight(this.graphics);
			this.x = this.margin;
		}

		public void SetMargin()
		{
			this.margin = this.x;
		}

		/// <summary>The margin goes back to the page's edge, and so does a line not yet begun.</summary>
		public void ResetMargin()
		{
			if(this.x == this.margin) this.x = this.left;
			this.margin = this.left;
		}
	}
}
