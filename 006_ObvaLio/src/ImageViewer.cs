/*
 * Declares three enumerations used by the viewer: file formats as bit values, four sequentially
 * numbered composite modes, and the zoom modes that ZoomPan switches on when it recomputes.
 */
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using IULib;
using ljp2;

namespace ObvaLio
{
    public enum ImageFileFormat
    {
        Undefined = 0,
        Tif = 0x1,
        Jpg = 0x2,
        Png = 0x4,
        Bmp = 0x8,
        J2k = 0x10,
        Gif = 0x20,
        /// <summary>
        /// 0x1001 keeps the 0x1 bit, so a bitwise test for Tif matches TifLzw too.
        /// </summary>
        TifLzw = 0x1001 // TifLzw contains Tif.
    }

    public enum CompositeMode
    {
        SoftLight = 0x1,
        MediumSoftLight = 0x2,
        MediumHardLight = 0x3,
        HardLight = 0x4
    };

    internal enum ZoomMode
    {
        ZoomFit,
        ZoomFitWidth,
        ZoomFitHeight,
        ZoomPercentSize,
        ZoomSrcRect
    }
}
