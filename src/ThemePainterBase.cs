/*
 * Wraps the Windows visual-styles API for one control. Each protected drawing method passes its
 * part and state ids and a lambda to one helper. That helper opens theme data for the control's
 * window and borrows the Graphics' device context with an optional font selected. It then runs the
 * native call and undoes each step in reverse. Part and state come from IPaintElement and
 * IPaintContext, and the theme class comes from the subclass.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
	internal interface IPaintElement
	{
		int Part { get; }
	}
	internal interface IPaintContext
	{
		int State { get; }
	}
	internal class ThemedElement : IPaintElement
	{
		public ThemedElement(int part)
		{
			Part = part;
		}
		public int Part { get; }
	}
	internal class ThemedContext : IPaintContext
	{
		public ThemedContext(int state)
		{
			State = state;
		}
		public int State { get; }
	}
	[Flags]
	internal enum TextDrawFlags
	{
	}
	internal abstract class ThemePainterBase
	{
		private Control parent;
		protected ThemePainterBase(Control parent)
		{
			this.parent = parent;
		}
		protected abstract string ThemeClass { get; }
		/// <summary>
		/// Mirrors the native text-options layout field by field in declaration order, so fields
		/// must not be reordered or retyped.
		/// </summary>
		public struct DTTOPTS
		{
			public int dwSize, dwFlags, crText, crBorder, crShadow, iTextShadowType;
			public Point ptShadowOffset;
			public int iBorderSize, iFontPropId, iColorPropId, iStateId;
			public bool fApplyOverlay;
			public int iGlowSize;
			public IntPtr pfnDrawTextCallback, lParam;
		}
		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		static extern IntPtr OpenThemeData(IntPtr hwnd, string classList);
		[DllImport("uxtheme.dll")]
		static extern int CloseThemeData(IntPtr theme);
		[DllImport("uxtheme.dll")]
		static extern int DrawThemeBackground(IntPtr theme, IntPtr hdc, int part, int state, int[] rect, IntPtr clip);
		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		static extern int DrawThemeText(IntPtr theme, IntPtr hdc, int part, int state, string text, int count, int flags, int flags2, int[] rect);
		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		static extern int DrawThemeTextEx(IntPtr theme, IntPtr hdc, int part, int state, string text, int count, int flags, int[] rect, ref DTTOPTS options);
		[DllImport("uxtheme.dll")]
		static extern int GetThemeBackgroundRegion(IntPtr theme, IntPtr hdc, int part, int state, int[] rect, out IntPtr region);
		[DllImport("gdi32.dll")]
		static extern IntPtr SelectObject(IntPtr hdc, IntPtr obj);
		[DllImport("gdi32.dll")]
		static extern bool DeleteObject(IntPtr obj);
		/// <summary>
		/// Bounds reach the native call as a four-int RECT of left, top, right and bottom, so a
		/// Rectangle (1,2,3,4) becomes {1,2,4,6}.
		/// </summary>
		private void Call(Graphics graphics, Font font, Rectangle bounds, Func<IntPtr, IntPtr, int[], int> call)
		{
			// Reading Handle creates the control's window if it does not exist yet.
			IntPtr theme = OpenThemeData(parent.Handle, ThemeClass);
			IntPtr hdc = graphics.GetHdc();
			IntPtr hfont = font == null ? IntPtr.Zero : font.ToHfont();
			IntPtr old = SelectObject(hdc, hfont);
			call(theme, hdc, new[] { bounds.Left, bounds.Top, bounds.Right, bounds.Bottom });
			// The previous object is selected back before the font is deleted, because a GDI
			// object still selected into a DC should not be deleted.
			SelectObject(hdc, old);
			DeleteObject(hfont);
			// Until its HDC is released, the Graphics cannot be drawn on or cleared.
			graphics.ReleaseHdc(hdc);
			CloseThemeData(theme);
		}
		protected void InternalDrawBackground(Graphics graphics, IPaintElement element, IPaintContext context, Rectangle bounds)
		{
			Call(graphics, null, bounds, (theme, hdc, rect) => DrawThemeBackground(theme, hdc, element.Part, context.State, rect, IntPtr.Zero));
		}
		protected void InternalDrawText(Graphics graphics, string text, Font font, Rectangle bounds, IPaintElement element, IPaintContext context, TextDrawFlags flags, bool textOption)
		{
			// A count of -1 makes the API read the string up to its terminator.
			Call(graphics, font, bounds, (theme, hdc, rect) => DrawThemeText(theme, hdc, element.Part, context.State, text, -1, (int)flags, textOption ? 1 /* DTT_GRAYED */ : 0, rect));
		}
		protected void InternalDrawTextEx(Graphics graphics, string text, Font font, Rectangle bounds, IPaintElement element, IPaintContext context, TextDrawFlags flags, DTTOPTS options)
		{
			// The native call needs dwSize to hold the struct's size. Because options is a
			// by-value copy, the caller's own struct is left unchanged.
			options.dwSize = Marshal.SizeOf(options);
			Call(graphics, font, bounds, (theme, hdc, rect) => DrawThemeTextEx(theme, hdc, element.Part, context.State, text, -1, (int)flags, rect, ref options));
		}
		protected IntPtr InternalGetThemeBackgroundRegion(Graphics graphics, IPaintElement element, IPaintContext context, Rectangle bounds)
		{
			IntPtr region = IntPtr.Zero;
			// The region handle is written through the variable the lambda captures and is not
			// freed here, so the caller owns it and must release it.
			Call(graphics, null, bounds, (theme, hdc, rect) => GetThemeBackgroundRegion(theme, hdc, element.Part, context.State, rect, out region));
			return region;
		}
	}
}
