/*
 * Stand-in for Windows' Gdi32.dll under Mono, which has none: only CreateRoundRectRgn, the one
 * function Utils.cs imports. It builds the rounded rectangle as a libgdiplus region, the handle
 * that Mono's Region.FromHrgn takes. The build compiles it to libGdi32.so beside the program.
 */
typedef void GpPath;
typedef void GpRegion;

extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight)
{
    GpPath *path = 0;
    GpRegion *region = 0;

    if (GdipCreatePath(0, &path) != 0)
    {
        return 0;
    }
    GdipAddPathArcI(path, left, top, ellipseWidth, ellipseHeight, 180, 90);
    GdipAddPathArcI(path, right - ellipseWidth, top, ellipseWidth, ellipseHeight, 270, 90);
    GdipAddPathArcI(path, right - ellipseWidth, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 0, 90);
    GdipAddPathArcI(path, left, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}
