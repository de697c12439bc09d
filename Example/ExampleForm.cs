/*
 * Paints a themed background and the form's caption across the whole client area on every repaint.
 * It then builds a row of sub-items and paints them through a container, using a fresh renderer
 * and no clip rectangle.
 */
using System.Drawing;
using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
	internal class ExampleForm : Form
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			WindowThemePainter painter = new WindowThemePainter(this);
			painter.DrawBackground(e.Graphics, new ThemedElement(1), new ThemedContext(1), ClientRectangle);
			painter.DrawText(e.Graphics, Text, Font, ClientRectangle, new ThemedElement(1), new ThemedContext(1));
			ItemContainer container = new ItemContainer();
			// Three 30-pixel items start at x 20, 60 and 100, and only the one at 100 has
			// BeginGroup set.
			for (int x = 20; x < 140; x += 40)
			{
				container.SubItems.Add(new BaseItem { DisplayRectangle = new Rectangle(x, 20, 30, 30), BeginGroup = x > 99 });
			}
			container.Paint(new ItemPaintArgs { Graphics = e.Graphics, Renderer = new BaseRenderer() });
		}
		static void Main()
		{
			Application.Run(new ExampleForm { Text = "Example" });
		}
	}
}
