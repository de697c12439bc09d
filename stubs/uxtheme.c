/* Plain stand-in for the Windows theme engine and gdi32's font calls: it draws nothing. */
int GdipCreateRegionRectI(const int *rect, void **region);
void *OpenThemeData() { return (void *)1; }
int CloseThemeData() { return 0; }
int DrawThemeBackground() { return 0; }
int DrawThemeText() { return 0; }
int DrawThemeTextEx() { return 0; }
void *SelectObject() { return 0; }
int DeleteObject() { return 1; }
int GetThemeBackgroundRegion(void *theme, void *hdc, int part, int state, int *r, void **region)
{
	int rect[4] = { r[0], r[1], r[2] - r[0], r[3] - r[1] };
	return GdipCreateRegionRectI(rect, region);
}
