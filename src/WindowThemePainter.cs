/*
 * Paints themed window parts by forwarding each public call to routines inherited from
 * ThemePainterBase, with the theme class fixed to WINDOW. The DrawText overloads all lead to one
 * routine, filling unspecified flags with 0 and the text option with false. DrawTextEx takes the
 * concrete element and context types plus a DTTOPTS structure for extended text options.
 */
using System;
namespace DevComponents.DotNetBar
{
	internal class WindowThemePainter : DevComponents.DotNetBar.ThemePainterBase
	{
		public WindowThemePainter(System.Windows.Forms.Control parent) : base(parent)
		{
		}
		/// <summary>
		/// Constant for every instance, so all painters of this type use the same theme class.
		/// </summary>
		protected override string ThemeClass
		{
			get
			{
				return "WINDOW";
			}
		}
		public void DrawBackground(System.Drawing.Graphics graphics, DevComponents.DotNetBar.IPaintElement element, DevComponents.DotNetBar.IPaintContext context, System.Drawing.Rectangle bounds)
		{
			// Casts to ThemedElement and ThemedContext, so any other IPaintElement or
			// IPaintContext implementation throws InvalidCastException here; the text and region
			// calls pass the interfaces through uncast.
			InternalDrawBackground(graphics, (DevComponents.DotNetBar.ThemedElement)element, (DevComponents.DotNetBar.ThemedContext)context, bounds);
		}
		public void DrawText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Rectangle bounds, DevComponents.DotNetBar.IPaintElement element, DevComponents.DotNetBar.IPaintContext context, DevComponents.DotNetBar.TextDrawFlags flags, bool textOption)
		{
			InternalDrawText(graphics, text, font, bounds, element, context, flags, textOption);
		}
		public void DrawText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Rectangle bounds, DevComponents.DotNetBar.IPaintElement element, DevComponents.DotNetBar.IPaintContext context, DevComponents.DotNetBar.TextDrawFlags flags)
		{
			InternalDrawText(graphics, text, font, bounds, element, context, flags, false);
		}
		public void DrawText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Rectangle bounds, DevComponents.DotNetBar.IPaintElement element, DevComponents.DotNetBar.IPaintContext context)
		{
			// Equivalent to the flags overload called with 0.
			InternalDrawText(graphics, text, font, bounds, element, context, 0, false);
		}
		public void DrawTextEx(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Rectangle bounds, DevComponents.DotNetBar.ThemedElement element, DevComponents.DotNetBar.ThemedContext context, DevComponents.DotNetBar.TextDrawFlags flags, DevComponents.DotNetBar.ThemePainterBase.DTTOPTS options)
		{
			InternalDrawTextEx(graphics, text, font, bounds, element, context, flags, options);
		}
		public System.IntPtr GetBackgroundRegion(System.Drawing.Graphics graphics, DevComponents.DotNetBar.IPaintElement element, DevComponents.DotNetBar.IPaintContext context, System.Drawing.Rectangle bounds)
		{
			// Returns the inherited routine's handle unchanged, not wrapped in a managed Region.
			return InternalGetThemeBackgroundRegion(graphics, element, context, bounds);
		}
	}
}
