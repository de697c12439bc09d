/*
 * Paints themed window parts by forwarding each public call to routines inherited from
 * ThemePainterBase, with the theme class fixed to WINDOW. The DrawText overloads all lead to one
 * routine, filling unspecified flags with 0 and the text option with false. DrawTextEx takes the
 * concrete element and context types plus a DTTOPTS structure for extended text options.
 */
using System;
using System.Drawing;
namespace DevComponents.DotNetBar
{
	internal class WindowThemePainter : ThemePainterBase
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
		public void DrawBackground(Graphics graphics, IPaintElement element, IPaintContext context, Rectangle bounds)
		{
			// Casts to ThemedElement and ThemedContext, so any other IPaintElement or
			// IPaintContext implementation throws InvalidCastException here; the text and region
			// calls pass the interfaces through uncast.
			InternalDrawBackground(graphics, (ThemedElement)element, (ThemedContext)context, bounds);
		}
		public void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, IPaintElement element, IPaintContext context, TextDrawFlags flags, bool textOption)
		{
			InternalDrawText(graphics, text, font, bounds, element, context, flags, textOption);
		}
		public void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, IPaintElement element, IPaintContext context, TextDrawFlags flags)
		{
			InternalDrawText(graphics, text, font, bounds, element, context, flags, false);
		}
		public void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, IPaintElement element, IPaintContext context)
		{
			// Equivalent to the flags overload called with 0.
			InternalDrawText(graphics, text, font, bounds, element, context, 0, false);
		}
		public void DrawTextEx(Graphics graphics, string text, Font font, Rectangle bounds, ThemedElement element, ThemedContext context, TextDrawFlags flags, DTTOPTS options)
		{
			InternalDrawTextEx(graphics, text, font, bounds, element, context, flags, options);
		}
		public IntPtr GetBackgroundRegion(Graphics graphics, IPaintElement element, IPaintContext context, Rectangle bounds)
		{
			// Returns the inherited routine's handle unchanged, not wrapped in a managed Region.
			return InternalGetThemeBackgroundRegion(graphics, element, context, bounds);
		}
	}
}
