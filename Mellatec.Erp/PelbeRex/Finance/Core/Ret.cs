/*
 * Pairs a word string with a double prob and its Rect box.
 */
namespace PelbeRex.Finance.Core
{
    public class Ret
    {
        public double prob { get; set; }
        public Rect rect { get; set; }
        public string word { get; set; }
    }
}
