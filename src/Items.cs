/*
 * Defines the item tree, its paint arguments and the separator drawing. Both item kinds hand the
 * painting of their SubItems to the same sub-item painter, passing themselves and the arguments
 * unchanged.
 */
using System.Collections.Generic;
using System.Drawing;
namespace DevComponents.DotNetBar
{
	internal class BaseItem
	{
		public List<BaseItem> SubItems = new List<BaseItem>();
		/// <summary>
		/// Visible and Displayed default to true and BeginGroup to false.
		/// </summary>
		public bool Visible = true, Displayed = true, BeginGroup;
		public Rectangle DisplayRectangle;
		public virtual void Paint(ItemPaintArgs args)
		{
			new SubItemPainter().PaintSubItems(this, args);
		}
	}
	internal class ItemContainer : BaseItem
	{
		public override void Paint(ItemPaintArgs args)
		{
			new SubItemPainter().PaintSubItems(this, args);
		}
	}
	internal class ItemPaintArgs
	{
		public Graphics Graphics;
		public Rectangle ClipRectangle;
		public BaseRenderer Renderer;
	}
	internal class BaseRenderer
	{
		public void DrawItemContainerSeparator(ItemContainerSeparatorRendererEventArgs e)
		{
			Rectangle r = e.Item.DisplayRectangle;
			// The line runs one pixel left of the item from its Top to its Bottom, so an item at
			// (4,0,1,1) gets its line at x 3.
			e.Graphics.DrawLine(SystemPens.ControlDark, r.X - 1, r.Top, r.X - 1, r.Bottom);
		}
	}
	internal class ItemContainerSeparatorRendererEventArgs
	{
		public Graphics Graphics;
		public ItemContainer ItemContainer;
		public BaseItem Item;
		public ItemContainerSeparatorRendererEventArgs(Graphics graphics, ItemContainer container, BaseItem item)
		{
			Graphics = graphics;
			ItemContainer = container;
			Item = item;
		}
	}
}
