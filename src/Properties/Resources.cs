/*
 * Serves the designers' button and grid images: every property read calls Blank, so each read
 * returns a separate new 16 by 16 bitmap rather than a shared one.
 */
using System.Drawing;

namespace FruitandVegetablePOSproject.Properties
{
    /// <summary>
    /// The button and grid images of the designers: blank placeholder bitmaps.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each call allocates a fresh bitmap, so disposing one that a control holds leaves every
        /// other control's image untouched.
        /// </summary>
        static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap close { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap add2 { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap edit1 { get { return Blank(); } }
        internal static Bitmap wapp3 { get { return Blank(); } }
        internal static Bitmap delete1 { get { return Blank(); } }
        internal static Bitmap Printer2 { get { return Blank(); } }
        internal static Bitmap add { get { return Blank(); } }
    }
}
