/*
 * Holds an integer box, given by its left and top position, width and height, plus an angle.
 */
namespace PelbeRex.Finance.Core
{
    public class Rect
    {
        public int angle { get; set; }
        public int height { get; set; }
        public int left { get; set; }
        public int top { get; set; }
        public int width { get; set; }
    }
}
