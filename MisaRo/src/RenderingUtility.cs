/*
 * Static GDI+ helpers that build a clip region with shaped 5-pixel corners, draw a two-tone
 * bevelled border following the same corner shapes, and fill the area with a plain color or a
 * gradient, either whole or over a fractional band. CreateRegion and DrawRegion share the same
 * corner rules: every corner takes borderRegionMode, except that borderBreakAlignment forces the
 * corners touching one side to Solid. DrawRegion also leaves that side's edge lines undrawn.
 * Calling both with the same width, height, mode and alignment makes the drawn outline sit on the
 * clipped shape. The fills take fractions of the size and round outward to whole pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MisaRo
{
    internal static class RenderingUtility
    {
        /// <summary>
        /// 枠の角の形状に合わせた領域を作成する。
        /// </summary>
        public static Region CreateRegion(int width, int height, BorderRegionMode borderRegionMode, ContentAlignment borderBreakAlignment)
        {
            // Each corner starts with the requested mode, and the switch below may replace some of
            // them with Solid.
            BorderRegionMode lefttop = borderRegionMode;
            BorderRegionMode righttop = borderRegionMode;
            BorderRegionMode leftbottom = borderRegionMode;
            BorderRegionMode rightbottom = borderRegionMode;

            // The alignment names the side where the border is broken open. A side alignment
            // squares the two corners on that side; for example, TopCenter squares left-top and
            // right-top. A corner alignment squares the three corners other than the opposite one;
            // for example, TopLeft squares all but right-bottom. MiddleCenter and any value not
            // listed leave every corner as requested.
            switch (borderBreakAlignment)
            {
                case ContentAlignment.TopLeft:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.TopCenter:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.TopRight:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.MiddleLeft:
                    lefttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.MiddleRight:
                    righttop = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.BottomLeft:
                    lefttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.BottomCenter:
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    break;
                case ContentAlignment.BottomRight:
                    righttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    break;
            }


            // The body is a cross: the full-width band between y 5 and height-5, plus top and
            // bottom strips inset by 5 pixels. This leaves four empty 5x5 corner squares for the
            // switches below. For width 100 and height 30 the pieces are (0,5,100,20), (5,0,90,5)
            // and (5,25,90,5). The shapes assume both sizes are at least 10.
            Region r = new Region(new Rectangle(0, 5, width, height - 10));
            r.Union(new Rectangle(5, 0, width - 10, 5));
            r.Union(new Rectangle(5, height - 5, width - 10, 5));
            // In the left-top square, Solid fills all 25 pixels and Soft drops only pixel (0,0).
            // Round fills row 1 at x 3-4, row 2 at x 2-4 and rows 3-4 at x 1-4. Edged is a
            // diagonal staircase, with row n filled from x 5-n to 4 for n from 1 to 4. Round and
            // Edged leave row 0 and column 0 empty, and a mode not listed leaves the whole square
            // empty.
            switch (lefttop)
            {
                case BorderRegionMode.Solid:
                    r.Union(new Rectangle(0, 0, 5, 5));
                    break;
                case BorderRegionMode.Soft:
                    r.Union(new Rectangle(1, 0, 4, 1));
                    r.Union(new Rectangle(0, 1, 5, 4));
                    break;
                case BorderRegionMode.Round:
                    r.Union(new Rectangle(3, 1, 2, 1));
                    r.Union(new Rectangle(2, 2, 3, 1));
                    r.Union(new Rectangle(1, 3, 4, 2));
                    break;
                case BorderRegionMode.Edged:
                    r.Union(new Rectangle(4, 1, 1, 1));
                    r.Union(new Rectangle(3, 2, 2, 1));
                    r.Union(new Rectangle(2, 3, 3, 1));
                    r.Union(new Rectangle(1, 4, 4, 1));
                    break;
            }

            // The right-top square starts at x width-5 and mirrors the left-top shapes, so its
            // open pixels lie in the outer column width-1; for example, Soft covers row 0 only
            // from width-5 to width-2.
            switch (righttop)
            {
                case BorderRegionMode.Solid:
                    r.Union(new Rectangle(width - 5, 0, 5, 5));
                    break;
                case BorderRegionMode.Soft:
                    r.Union(new Rectangle(width - 5, 0, 4, 1));
                    r.Union(new Rectangle(width - 5, 1, 5, 4));
                    break;
                case BorderRegionMode.Round:
                    r.Union(new Rectangle(width - 5, 1, 2, 1));
                    r.Union(new Rectangle(width - 5, 2, 3, 1));
                    r.Union(new Rectangle(width - 5, 3, 4, 2));
                    break;
                case BorderRegionMode.Edged:
                    r.Union(new Rectangle(width - 5, 1, 1, 1));
                    r.Union(new Rectangle(width - 5, 2, 2, 1));
                    r.Union(new Rectangle(width - 5, 3, 3, 1));
                    r.Union(new Rectangle(width - 5, 4, 4, 1));
                    break;
            }

            // The bottom corners flip the top shapes vertically, counting rows up from height-1.
            // Soft drops pixel (0,height-1), while Round and Edged leave the last row and the
            // outer column open.
            switch (leftbottom)
            {
                case BorderRegionMode.Solid:
                    r.Union(new Rectangle(0, height - 5, 5, 5));
                    break;
                case BorderRegionMode.Soft:
                    r.Union(new Rectangle(0, height - 5, 5, 4));
                    r.Union(new Rectangle(1, height - 1, 4, 1));
                    break;
                case BorderRegionMode.Round:
                    r.Union(new Rectangle(1, height - 5, 4, 2));
                    r.Union(new Rectangle(2, height - 3, 3, 1));
                    r.Union(new Rectangle(3, height - 2, 2, 1));
                    break;
                case BorderRegionMode.Edged:
                    r.Union(new Rectangle(1, height - 5, 4, 1));
                    r.Union(new Rectangle(2, height - 4, 3, 1));
                    r.Union(new Rectangle(3, height - 3, 2, 1));
                    r.Union(new Rectangle(4, height - 2, 1, 1));
                    break;
            }

            switch (rightbottom)
            {
                case BorderRegionMode.Solid:
                    r.Union(new Rectangle(width - 5, height - 5, 5, 5));
                    break;
                case BorderRegionMode.Soft:
                    r.Union(new Rectangle(width - 5, height - 5, 5, 4));
                    r.Union(new Rectangle(width - 5, height - 1, 4, 1));
                    break;
                case BorderRegionMode.Round:
                    r.Union(new Rectangle(width - 5, height - 5, 4, 2));
                    r.Union(new Rectangle(width - 5, height - 3, 3, 1));
                    r.Union(new Rectangle(width - 5, height - 2, 2, 1));
                    break;
                case BorderRegionMode.Edged:
                    r.Union(new Rectangle(width - 5, height - 5, 4, 1));
                    r.Union(new Rectangle(width - 5, height - 4, 3, 1));
                    r.Union(new Rectangle(width - 5, height - 3, 2, 1));
                    r.Union(new Rectangle(width - 5, height - 2, 1, 1));
                    break;
            }

            // The Region is newly created and returned undisposed, so the caller owns it.
            return r;
        }

        /// <summary>
        /// Draws a two-pixel bevel along the outline that CreateRegion cuts: raisedOuter and
        /// raisedInner on the top and left edges, loweredOuter and loweredInner on the bottom and
        /// right. Each outer line lies on the boundary pixel and each inner line one pixel further
        /// in. The corners follow the same mode and alignment rules as CreateRegion.
        /// </summary>
        public static void DrawRegion(Graphics g, int width, int height, BorderRegionMode borderRegionMode, ContentAlignment borderBreakAlignment, Color raisedOuter, Color raisedInner, Color loweredOuter, Color loweredInner)
        {
            BorderRegionMode lefttop = borderRegionMode;
            BorderRegionMode righttop = borderRegionMode;
            BorderRegionMode leftbottom = borderRegionMode;
            BorderRegionMode rightbottom = borderRegionMode;

            // The stretch flags mark the side that the alignment breaks open, and every straight
            // edge and Solid corner segment on that side is skipped, leaving the border open
            // there. TopLeft sets both top and left, and MiddleCenter sets none. Every alignment
            // that sets a flag also forces both corners on that side to Solid, which is why only
            // the Solid cases below test the flags.
            bool stretchLeft = false, stretchRight = false;
            bool stretchTop = false, stretchBottom = false;

            switch (borderBreakAlignment)
            {
                case ContentAlignment.TopLeft:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    stretchLeft = true;
                    stretchTop = true;
                    break;
                case ContentAlignment.TopCenter:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    stretchTop = true;
                    break;
                case ContentAlignment.TopRight:
                    lefttop = BorderRegionMode.Solid;
                    righttop = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    stretchRight = true;
                    stretchTop = true;
                    break;
                case ContentAlignment.MiddleLeft:
                    lefttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    stretchLeft = true;
                    break;
                case ContentAlignment.MiddleRight:
                    righttop = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    stretchRight = true;
                    break;
                case ContentAlignment.BottomLeft:
                    lefttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    stretchLeft = true;
                    stretchBottom = true;
                    break;
                case ContentAlignment.BottomCenter:
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    stretchBottom = true;
                    break;
                case ContentAlignment.BottomRight:
                    righttop = BorderRegionMode.Solid;
                    leftbottom = BorderRegionMode.Solid;
                    rightbottom = BorderRegionMode.Solid;
                    stretchRight = true;
                    stretchBottom = true;
                    break;
            }


            // A fully transparent color gets no pen, and every drawing step tests for null, so
            // alpha 0 switches that line of the bevel off entirely.
            Pen poRaisedOuter = (raisedOuter.A == 0 ? null : new Pen(raisedOuter));
            Pen poRaisedInner = (raisedInner.A == 0 ? null : new Pen(raisedInner));
            Pen poLoweredOuter = (loweredOuter.A == 0 ? null : new Pen(loweredOuter));
            Pen poLoweredInner = (loweredInner.A == 0 ? null : new Pen(loweredInner));

            // These are the coordinates of the last column and row; for width 100 and height 30
            // they are 99 and 29.
            int right = width - 1;
            int bottom = height - 1;

            // Straight edges run from 5 to right-5 or bottom-5, leaving each 5-pixel corner to the
            // switches below; for width 100 the top line spans x 5 to 94.
            if (poRaisedOuter != null)
            {
                if (!stretchTop) g.DrawLine(poRaisedOuter, 5, 0, right - 5, 0);
                if (!stretchLeft) g.DrawLine(poRaisedOuter, 0, 5, 0, bottom - 5);
            }
            if (poRaisedInner != null)
            {
                if (!stretchTop) g.DrawLine(poRaisedInner, 5, 1, right - 5, 1);
                if (!stretchLeft) g.DrawLine(poRaisedInner, 1, 5, 1, bottom - 5);
            }
            if (poLoweredOuter != null)
            {
                if (!stretchBottom) g.DrawLine(poLoweredOuter, 5, bottom, right - 5, bottom);
                if (!stretchRight) g.DrawLine(poLoweredOuter, right, 5, right, bottom - 5);
            }
            if (poLoweredInner != null)
            {
                if (!stretchBottom) g.DrawLine(poLoweredInner, 5, bottom - 1, right - 5, bottom - 1);
                if (!stretchRight) g.DrawLine(poLoweredInner, right - 1, 5, right - 1, bottom - 5);
            }

            // The left-top corner uses only raised colors. Solid extends both edge lines into the
            // corner so they meet at (0,0), unless that side is stretched. Soft draws the same
            // lines but stops one pixel short of (0,0), matching the pixel CreateRegion drops.
            // Round steps through (3,1)-(4,1), a half-pixel segment at (2,2) and (1,3)-(1,4).
            // Edged draws one diagonal, the outer from (1,4) to (4,1) and the inner one pixel
            // further in.
            switch (lefttop)
            {
                case BorderRegionMode.Solid:
                    if (poRaisedOuter != null)
                    {
                        if (!stretchTop) g.DrawLine(poRaisedOuter, 0, 0, 4, 0);
                        if (!stretchLeft) g.DrawLine(poRaisedOuter, 0, 1, 0, 4);
                    }
                    if (poRaisedInner != null)
                    {
                        if (!stretchTop) g.DrawLine(poRaisedInner, 1, 1, 4, 1);
                        if (!stretchLeft) g.DrawLine(poRaisedInner, 1, 2, 1, 4);
                    }
                    break;
                case BorderRegionMode.Soft:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 1, 0, 4, 0);
                        g.DrawLine(poRaisedOuter, 0, 1, 0, 4);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 1, 1, 4, 1);
                        g.DrawLine(poRaisedInner, 1, 1, 1, 4);
                    }
                    break;
                case BorderRegionMode.Round:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 3, 1, 4, 1);
                        g.DrawLine(poRaisedOuter, 2, 2, 2, 2.5f);
                        g.DrawLine(poRaisedOuter, 1, 3, 1, 4);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 3, 2, 4, 2);
                        g.DrawLine(poRaisedInner, 2, 3, 2, 4);
                    }
                    break;
                case BorderRegionMode.Edged:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 1, 4, 4, 1);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 2, 4, 4, 2);
                    }
                    break;
            }

            // In the right-top corner, Solid and Soft draw the top arm in raised colors and the
            // right arm in lowered ones, so the light/dark split falls at the corner. Round and
            // Edged draw only raised colors, mirrored from the left-top shapes about x = right.
            switch (righttop)
            {
                case BorderRegionMode.Solid:
                    if (poRaisedOuter != null)
                    {
                        if (!stretchTop) g.DrawLine(poRaisedOuter, right, 0, right - 4, 0);
                    }
                    if (poRaisedInner != null)
                    {
                        if (!stretchTop) g.DrawLine(poRaisedInner, right - 1, 1, right - 4, 1);
                    }
                    if (poLoweredOuter != null)
                    {
                        if (!stretchRight) g.DrawLine(poLoweredOuter, right, 1, right, 4);
                    }
                    if (poLoweredInner != null)
                    {
                        if (!stretchRight) g.DrawLine(poLoweredInner, right - 1, 2, right - 1, 4);
                    }
                    break;
                case BorderRegionMode.Soft:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, right - 1, 0, right - 4, 0);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, right - 1, 1, right - 4, 1);
                    }
                    if (poLoweredOuter != null)
                    {
                        g.DrawLine(poLoweredOuter, right, 1, right, 4);
                    }
                    if (poLoweredInner != null)
                    {
                        g.DrawLine(poLoweredInner, right - 1, 2, right - 1, 4);
                    }
                    break;
                case BorderRegionMode.Round:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, right - 3, 1, right - 4, 1);
                        g.DrawLine(poRaisedOuter, right - 2, 2, right - 2, 2.5f);
                        g.DrawLine(poRaisedOuter, right - 1, 3, right - 1, 4);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, right - 3, 2, right - 4, 2);
                        g.DrawLine(poRaisedInner, right - 2, 3, right - 2, 4);
                    }
                    break;
                case BorderRegionMode.Edged:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, right - 1, 4, right - 4, 1);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, right - 2, 4, right - 4, 2);
                    }
                    break;
            }

            // The left-bottom corner mirrors the right-top split: for Solid and Soft the left arm
            // is raised and the bottom arm lowered. Round and Edged again use only raised colors,
            // flipped vertically about y = bottom.
            switch (leftbottom)
            {
                case BorderRegionMode.Solid:
                    if (poRaisedOuter != null)
                    {
                        if (!stretchLeft) g.DrawLine(poRaisedOuter, 0, bottom - 1, 0, bottom - 4);
                    }
                    if (poRaisedInner != null)
                    {
                        if (!stretchLeft) g.DrawLine(poRaisedInner, 1, bottom - 2, 1, bottom - 4);
                    }
                    if (poLoweredOuter != null)
                    {
                        if (!stretchBottom) g.DrawLine(poLoweredOuter, 0, bottom, 4, bottom);
                    }
                    if (poLoweredInner != null)
                    {
                        if (!stretchBottom) g.DrawLine(poLoweredInner, 1, bottom - 1, 4, bottom - 1);
                    }
                    break;
                case BorderRegionMode.Soft:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 0, bottom - 1, 0, bottom - 4);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 1, bottom - 1, 1, bottom - 4);
                    }
                    if (poLoweredOuter != null)
                    {
                        g.DrawLine(poLoweredOuter, 1, bottom, 4, bottom);
                    }
                    if (poLoweredInner != null)
                    {
                        g.DrawLine(poLoweredInner, 2, bottom - 1, 4, bottom - 1);
                    }
                    break;
                case BorderRegionMode.Round:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 3, bottom - 1, 4, bottom - 1);
                        g.DrawLine(poRaisedOuter, 2, bottom - 2, 2, bottom - 1.5f);
                        g.DrawLine(poRaisedOuter, 1, bottom - 3, 1, bottom - 4);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 3, bottom - 2, 4, bottom - 2);
                        g.DrawLine(poRaisedInner, 2, bottom - 3, 2, bottom - 4);
                    }
                    break;
                case BorderRegionMode.Edged:
                    if (poRaisedOuter != null)
                    {
                        g.DrawLine(poRaisedOuter, 1, bottom - 4, 4, bottom - 1);
                    }
                    if (poRaisedInner != null)
                    {
                        g.DrawLine(poRaisedInner, 2, bottom - 4, 4, bottom - 2);
                    }
                    break;
            }

            // The right-bottom corner uses only lowered colors for every mode, the counterpart of
            // the all-raised left-top corner; its Round and Edged shapes are the left-top ones
            // turned about the center.
            switch (rightbottom)
            {
                case BorderRegionMode.Solid:
                    if (poLoweredOuter != null)
                    {
                        if (!stretchBottom) g.DrawLine(poLoweredOuter, right, bottom, right - 4, bottom);
                        if (!stretchRight) g.DrawLine(poLoweredOuter, right, bottom - 1, right, bottom - 4);
                    }
                    if (poLoweredInner != null)
                    {
                        if (!stretchBottom) g.DrawLine(poLoweredInner, right - 1, bottom - 1, right - 4, bottom - 1);
                        if (!stretchRight) g.DrawLine(poLoweredInner, right - 1, bottom - 2, right - 1, bottom - 4);
                    }
                    break;
                case BorderRegionMode.Soft:
                    if (poLoweredOuter != null)
                    {
                        g.DrawLine(poLoweredOuter, right - 1, bottom, right - 4, bottom);
                        g.DrawLine(poLoweredOuter, right, bottom - 1, right, bottom - 4);
                    }
                    if (poLoweredInner != null)
                    {
                        g.DrawLine(poLoweredInner, right - 1, bottom - 1, right - 4, bottom - 1);
                        g.DrawLine(poLoweredInner, right - 1, bottom - 1, right - 1, bottom - 4);
                    }
                    break;
                case BorderRegionMode.Round:
                    if (poLoweredOuter != null)
                    {
                        g.DrawLine(poLoweredOuter, right - 3, bottom - 1, right - 4, bottom - 1);
                        g.DrawLine(poLoweredOuter, right - 2, bottom - 2, right - 2, bottom - 1.5f);
                        g.DrawLine(poLoweredOuter, right - 1, bottom - 3, right - 1, bottom - 4);
                    }
                    if (poLoweredInner != null)
                    {
                        g.DrawLine(poLoweredInner, right - 3, bottom - 2, right - 4, bottom - 2);
                        g.DrawLine(poLoweredInner, right - 2, bottom - 3, right - 2, bottom - 4);
                    }
                    break;
                case BorderRegionMode.Edged:
                    if (poLoweredOuter != null)
                    {
                        g.DrawLine(poLoweredOuter, right - 1, bottom - 4, right - 4, bottom - 1);
                    }
                    if (poLoweredInner != null)
                    {
                        g.DrawLine(poLoweredInner, right - 2, bottom - 4, right - 4, bottom - 2);
                    }
                    break;
            }
            // Each pen created above is disposed here; colors with alpha 0 produced no pen and
            // need nothing.
            if (poRaisedOuter != null) poRaisedOuter.Dispose();
            if (poRaisedInner != null) poRaisedInner.Dispose();
            if (poLoweredOuter != null) poLoweredOuter.Dispose();
            if (poLoweredInner != null) poLoweredInner.Dispose();
        }

        /// <summary>
        /// 指定色で領域を塗りつぶす
        /// </summary>
        public static void FillPlain(Graphics g, int width, int height, Color color)
        {
            // Fills the full width-by-height area from the origin without regard to corner shape;
            // a clip set on g from CreateRegion's Region keeps the corners open.
            SolidBrush b = new SolidBrush(color);
            g.FillRectangle(b, 0, 0, width, height);
            b.Dispose();
        }
        /// <summary>
        /// Fills only a band given as fractions of the size: Vertical takes rows from
        /// startPosition*height to endPosition*height across the full width, and Horizontal takes
        /// columns across the full height. The start is floored and the end ceiled so that a partly
        /// covered pixel is filled; for height 30, 0.25 to 0.5 gives Y 7 and Height 15-7 = 8, which
        /// is rows 7 to 14.
        /// </summary>
        public static void FillPlain(Graphics g, int width, int height, Color color, System.Windows.Forms.Orientation o, float startPosition, float endPosition)
        {
            Rectangle rect = new Rectangle();
            if (o == Orientation.Vertical)
            {
                rect.X = 0;
                rect.Width = width;
                rect.Y = (int)Math.Floor(startPosition * height);
                rect.Height = (int)Math.Ceiling(endPosition * height) - rect.Y;
            }
            else
            {
                rect.Y = 0;
                rect.Height = height;
                rect.X = (int)Math.Floor(startPosition * width);
                rect.Width = (int)Math.Ceiling(endPosition * width) - rect.X;
            }
            SolidBrush b = new SolidBrush(color);
            g.FillRectangle(b, rect);
            b.Dispose();
        }

        /// <summary>
        /// グラデーションで領域を塗りつぶす
        /// </summary>
        public static void FillGradient(Graphics g, int width, int height, Orientation o, Color startColor, Color endColor)
        {
            // Positions 0 and 1 cover the full width or height.
            FillGradient(g, width, height, o, startColor, endColor, 0, 1);
        }
        public static void FillGradient(Graphics g, int width, int height, Orientation o, Color startColor, Color endColor, float startPosition, float endPosition)
        {
            // A blend focus of 1 at scale 1 places the full end color at the far end, giving a
            // plain linear gradient from startColor to endColor.
            FillGradient(g, width, height, o, startColor, endColor, startPosition, endPosition, 1, 1);
        }
        /// <summary>
        /// The gradient is laid over the band only, so the whole color run fits inside it rather
        /// than stretching across the full area.
        /// </summary>
        public static void FillGradient(Graphics g, int width, int height, Orientation o, Color startColor, Color endColor, float startPosition, float endPosition, float blendFocus, float blendScale)
        {
            Rectangle rect = new Rectangle();
            LinearGradientMode dir;
            if (o == Orientation.Vertical)
            {
                rect.X = 0;
                rect.Width = width;
                // This uses the same outward rounding as FillPlain. If the band rounds to zero
                // pixels, as 0.5 to 0.5 of height 30 does (Y 15, Height 0), the
                // LinearGradientBrush constructor throws ArgumentException.
                rect.Y = (int)Math.Floor(startPosition * height);
                rect.Height = (int)Math.Ceiling(endPosition * height) - rect.Y;
                dir = LinearGradientMode.Vertical;
            }
            else
            {
                rect.Y = 0;
                rect.Height = height;
                rect.X = (int)Math.Floor(startPosition * width);
                rect.Width = (int)Math.Ceiling(endPosition * width) - rect.X;
                dir = LinearGradientMode.Horizontal;

            }
            LinearGradientBrush b = new LinearGradientBrush(rect, startColor, endColor, dir);
            // The triangular blend goes from startColor at the band's start to endColor, at
            // blendScale strength, at the blendFocus fraction, then back toward startColor at the
            // end; a focus of 0.5 puts the endColor peak in the middle.
            b.SetBlendTriangularShape(blendFocus, blendScale);
            g.FillRectangle(b, rect);
            b.Dispose();
        }
    }
}
