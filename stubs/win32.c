/* Stand-in for the Win32 calls of the Uploader under Mono, where Gdi32.dll and user32.dll do not
   exist. Built twice, as libGdi32.so and libuser32.so. The rounded region is made for real with
   libgdiplus, whose GpRegion* Mono's Region.FromHrgn clones and DeleteObject then frees; dragging the
   window is not done. */
typedef void GpPath;
typedef void GpRegion;

int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArc(GpPath *path, float x, float y, float width, float height, float startAngle, float sweepAngle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);
int GdipDeleteRegion(GpRegion *region);

GpRegion *CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    float w = ellipseWidth, h = ellipseHeight;

    GdipCreatePath(0, &path);
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, right - w, top, w, h, 270, 90);
    GdipAddPathArc(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArc(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(void *handle)
{
    return GdipDeleteRegion(handle) == 0;
}

int ReleaseCapture(void)
{
    return 1;
}

long SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
