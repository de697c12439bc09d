/*
 * An empty clip rectangle counts as a full redraw, and every painted child runs inside a
 * temporarily narrowed clip that is put back afterwards.
 */
using System.Drawing;
namespace DevComponents.DotNetBar
{
	internal class SubItemPainter
	{
		public void PaintSubItems(ItemContainer container, ItemPaintArgs args)
		{
			foreach (BaseItem item in container.SubItems)
			{
				if (item.Visible && item.Displayed)
				{
					// The separator is drawn before the overlap test, so a group start outside the
					// redraw area still gets its separator; with no renderer it is skipped.
					if (item.BeginGroup && args.Renderer != null)
					{
						args.Renderer.DrawItemContainerSeparator(new ItemContainerSeparatorRendererEventArgs(args.Graphics, container, item));
					}
					if (args.ClipRectangle.IsEmpty || args.ClipRectangle.IntersectsWith(item.DisplayRectangle))
					{
						// The copied clip lets each child start from the caller's clip rather than
						// the previous child's narrowed one.
						Region clip = args.Graphics.Clip;
						args.Graphics.SetClip(item.DisplayRectangle, System.Drawing.Drawing2D.CombineMode.Intersect);
						item.Paint(args);
						args.Graphics.Clip = clip;
						clip.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Same drawing path but with no group separators.
		/// </summary>
		public void PaintSubItems(BaseItem parent, ItemPaintArgs args)
		{
			foreach (BaseItem item in parent.SubItems)
			{
				if (item.Visible && item.Displayed && (args.ClipRectangle.IsEmpty || args.ClipRectangle.IntersectsWith(item.DisplayRectangle)))
				{
					Region clip = args.Graphics.Clip;
					args.Graphics.SetClip(item.DisplayRectangle, System.Drawing.Drawing2D.CombineMode.Intersect);
					item.Paint(args);
					args.Graphics.Clip = clip;
					clip.Dispose();
				}
			}
		}
	}
}
