/*
 * Checks sub-item painting pixel by pixel on a one-row bitmap, and checks that the theme painter
 * gives the device context back to the Graphics after drawing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
public class Tests
{
	class Probe : BaseItem
	{
		public override void Paint(ItemPaintArgs args)
		{
			args.Graphics.Clear(Color.Red);
		}
	}
	// Pixels 1 to 10: p for a painted item, | for a separator.
	static string Paint(BaseItem parent, Rectangle clip)
	{
		Bitmap bitmap = new Bitmap(11, 1);
		string pixels = "";
		for (int x = 2; x < 11; x += 2)
		{
			// Probes sit at x 2, 4, 6, 8 and 10. Every probe after the first begins a group, the
			// probe at 6 is not displayed and the probe at 10 is hidden.
			parent.SubItems.Add(new Probe { DisplayRectangle = new Rectangle(x, 0, 1, 1), BeginGroup = x > 2, Displayed = x != 6, Visible = x != 10 });
		}
		parent.Paint(new ItemPaintArgs { Graphics = Graphics.FromImage(bitmap), ClipRectangle = clip, Renderer = new BaseRenderer() });
		for (int x = 1; x < 11; x++)
		{
			// A red channel of 255 divides to index 2 ('p') and untouched transparent pixels
			// divide to 0. The separator pen's red channel is expected to land on index 1.
			pixels += ".|p"[bitmap.GetPixel(x, 0).R / 100];
		}
		return pixels;
	}
	[Fact]
	public void PaintsSubItemsAndSeparators()
	{
		// With the clip ending at 6, the probe at 8 stays unpainted, yet its separator at pixel 7
		// is still expected. Without a clip, only the probes at 2, 4 and 8 show.
		Assert.Equal(".p|p..|...", Paint(new ItemContainer(), new Rectangle(0, 0, 6, 1)));
		Assert.Equal(".p.p...p..", Paint(new BaseItem(), Rectangle.Empty));
	}
	[Fact]
	public void ThemePainterReleasesGraphics()
	{
		using (Control control = new Control())
		{
			Graphics graphics = Graphics.FromImage(new Bitmap(9, 9));
			Rectangle bounds = new Rectangle(1, 2, 3, 4);
			WindowThemePainter painter = new WindowThemePainter(control);
			painter.DrawText(graphics, "a", control.Font, bounds, new ThemedElement(1), new ThemedContext(1));
			Assert.Equal<RectangleF>(bounds, Region.FromHrgn(painter.GetBackgroundRegion(graphics, new ThemedElement(1), new ThemedContext(1), bounds)).GetBounds(graphics));
			// Clear fails while an HDC taken from this Graphics is still held, so reaching this
			// line shows that the painter released it.
			graphics.Clear(Color.Red);
		}
	}
}
